/*
 * Retrieves and removes rows of the SettleBill table by bill number alone, its single key entry.
 * It passes a Gentle Key to the generic Retrieve or Remove of PersistentBrokerBase, and each
 * operation has an overload that takes a Transaction. Removing a bill here touches only the
 * SettleBill table; nothing in this class deletes its detail, payment or log rows.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    public class SettleBillPersister : PersistentBrokerBase<SettleBill>, ISettleBillPersister
    {
        #region Custom properties

        public override String TableName
        {
            get { return "SettleBill"; }
        }
        #endregion

        #region retrieve methods
        public SettleBill Retrieve(string billNumber)
        {
            Key key = new Key(typeof(SettleBill), true, "billNumber", billNumber);
            return this.Retrieve(key);
        }

        public SettleBill Retrieve(string billNumber, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBill), true, "billNumber", billNumber);
            return this.Retrieve(key, transaction);
        }
        #endregion

        #region remove methods
        public ResultObject Remove(string billNumber)
        {
            Key key = new Key(typeof(SettleBill), true, "billNumber", billNumber);
            return this.Remove(key);
        }

        public ResultObject Remove(string billNumber, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBill), true, "billNumber", billNumber);
            return this.Remove(key, transaction);
        }
        #endregion
    }
}
