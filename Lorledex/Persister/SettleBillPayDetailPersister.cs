/*
 * Looks up and deletes SettleBillPayDetail rows by bill number and line. It builds a two-entry
 * Gentle Key and passes it to the generic Retrieve or Remove of PersistentBrokerBase. Each
 * operation has a plain form and a form that runs inside a Transaction the caller supplies, so a
 * payment removal can be grouped with other changes.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    public class SettleBillPayDetailPersister : PersistentBrokerBase<SettleBillPayDetail>, ISettleBillPayDetailPersister
    {
        #region Custom properties

        public override String TableName
        {
            get { return "SettleBillPayDetail"; }
        }
        #endregion

        #region retrieve methods
        public SettleBillPayDetail Retrieve(string billNumber, int line)
        {
            // The entry names billNumber and line must match those in SettleBillPayDetail.GetKey.
            // Both entries are needed for the two-column key.
            Key key = new Key(typeof(SettleBillPayDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Retrieve(key);
        }

        public SettleBillPayDetail Retrieve(string billNumber, int line, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBillPayDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Retrieve(key, transaction);
        }
        #endregion

        #region remove methods
        public ResultObject Remove(string billNumber, int line)
        {
            Key key = new Key(typeof(SettleBillPayDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Remove(key);
        }

        public ResultObject Remove(string billNumber, int line, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBillPayDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Remove(key, transaction);
        }
        #endregion
    }
}
