/*
 * Looks up and deletes SettleBillDetail rows by their composite key. Each method builds a Gentle
 * Key from the bill number and line and passes it to the generic Retrieve or Remove of
 * PersistentBrokerBase. Every operation has two forms: one without a transaction argument, and one
 * that runs inside a Transaction the caller supplies.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    public class SettleBillDetailPersister : PersistentBrokerBase<SettleBillDetail>, ISettleBillDetailPersister
    {
        #region Custom properties

        public override String TableName
        {
            get { return "SettleBillDetail"; }
        }
        #endregion

        #region retrieve methods
        public SettleBillDetail Retrieve(string billNumber, int line)
        {
            // The constructor seeds the billNumber entry and the indexer adds line. Both entries
            // are needed to match the two-column primary key.
            Key key = new Key(typeof(SettleBillDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Retrieve(key);
        }

        public SettleBillDetail Retrieve(string billNumber, int line, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBillDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Retrieve(key, transaction);
        }
        #endregion

        #region remove methods
        public ResultObject Remove(string billNumber, int line)
        {
            Key key = new Key(typeof(SettleBillDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Remove(key);
        }

        /// <summary>
        /// Builds the same key as the overload above, but the delete runs in the given transaction,
        /// so it commits or rolls back together with the caller's other work there.
        /// </summary>
        public ResultObject Remove(string billNumber, int line, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBillDetail), true, "billNumber", billNumber);
            key["line"] = line;
            return this.Remove(key, transaction);
        }
        #endregion
    }
}
