/*
 * Retrieves and removes SettleBillLog rows by their integer Lid. It wraps the Lid in a one-entry
 * Gentle Key and passes that to the generic Retrieve or Remove of PersistentBrokerBase. Each
 * operation also has an overload that runs inside a Transaction the caller supplies.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    public class SettleBillLogPersister : PersistentBrokerBase<SettleBillLog>, ISettleBillLogPersister
    {
        #region Custom properties

        public override String TableName
        {
            get { return "SettleBillLog"; }
        }
        #endregion
        #region retrieve methods
        public SettleBillLog Retrieve(int lid)
        {
            // One key entry is enough here, unlike in the detail persisters, because Lid alone is
            // the primary key.
            Key key = new Key(typeof(SettleBillLog), true, "lid", lid);
            return this.Retrieve(key);
        }

        public SettleBillLog Retrieve(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBillLog), true, "lid", lid);
            return this.Retrieve(key, transaction);
        }
        #endregion
        #region remove methods
        public ResultObject Remove(int lid)
        {
            Key key = new Key(typeof(SettleBillLog), true, "lid", lid);
            return this.Remove(key);
        }

        public ResultObject Remove(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(SettleBillLog), true, "lid", lid);
            return this.Remove(key, transaction);
        }
        #endregion
    }
}
