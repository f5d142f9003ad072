/*
 * Loads and deletes Hospital rows by lid in the same way: each Retrieve and Remove builds a Key on
 * lid alone and passes it to the inherited Broker or to the base Remove. The overloads that take a
 * Transaction run inside the caller's transaction.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
    public class HospitalPersister :  PersistentBrokerBase<Hospital>, IHospitalPersister
    {
        public override string TableName
        {
            get { return "Hospital"; }
        }

        public Hospital Retrieve(int lid)
        {

            Key key = new Key(typeof(Hospital), true, "lid", lid);
            return Broker.RetrieveInstance<Hospital>(key);
        }

        public Hospital Retrieve(int lid, Transaction transaction)
        {

            Key key = new Key(typeof(Hospital), true, "lid", lid);
            return Broker.RetrieveInstance<Hospital>(key, transaction);
        }

        public ResultObject Remove(int lid)
        {
            Key key = new Key(typeof(Hospital), true, "lid", lid);
            return base.Remove(key);
        }
        /// <summary>
        /// Removes the row within the caller's transaction, so the delete takes part in that
        /// transaction's other work.
        /// </summary>
        public ResultObject Remove(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(Hospital), true, "lid", lid);
            return base.Remove(key, transaction);
        }
    }
}
