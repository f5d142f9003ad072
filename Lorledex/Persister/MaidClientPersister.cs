/*
 * Loads and deletes MaidClient rows by Lid on top of the generic PersistentBrokerBase. Each method
 * wraps the id in a Gentle Key named lid and hands it to the base. The overloads that take a
 * Transaction pass it through.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    public class MaidClientPersister :  PersistentBrokerBase<MaidClient>, IMaidClientPersister 
    {
        public override String TableName {
             get { return "MaidClients"; }
        }

        #region retrieve
        public MaidClient Retrieve(int lid)
        {
            // This key holds only lid, never version, unlike MaidClient.GetKey when concurrency
            // control is on.
            Key key = new Key(typeof(MaidClient), true, "lid", lid);
            return base.Retrieve(key );
        }

        public MaidClient Retrieve(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(MaidClient), true, "lid", lid);
            return base.Retrieve(key, transaction);
        }

        #endregion

        #region remove
        public ResultObject Remove(int lid)
        {
            Key key = new Key(typeof(MaidClient), true, "lid",lid);
            return base.Remove(key);
        }

        public ResultObject Remove(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(MaidClient), true, "lid",lid);
            return base.Remove(key, transaction);
        }
        #endregion
    }
}
