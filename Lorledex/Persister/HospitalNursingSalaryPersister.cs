/*
 * Loads and deletes HospitalNursingSalary rows by their lid, with each operation offered both with
 * and without a caller-supplied Transaction. Every method builds a single-field Key on lid and
 * passes it to the inherited Broker or to the base Remove.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
    public class HospitalNursingSalaryPersister :  PersistentBrokerBase<HospitalNursingSalary>, IHospitalNursingSalaryPersister
    {
        public override string TableName
        {
            // Matches the TableName attribute on HospitalNursingSalary.
            get { return "HospitalNursingSalary"; }
        }

        public HospitalNursingSalary Retrieve(int lid)
        {

            Key key = new Key(typeof(HospitalNursingSalary), true, "lid", lid);
            return Broker.RetrieveInstance<HospitalNursingSalary>(key);
        }

        /// <summary>
        /// Runs the lookup within the caller's transaction rather than on its own.
        /// </summary>
        public HospitalNursingSalary Retrieve(int lid, Transaction transaction)
        {

            Key key = new Key(typeof(HospitalNursingSalary), true, "lid", lid);
            return Broker.RetrieveInstance<HospitalNursingSalary>(key, transaction);
        }

        public ResultObject Remove(int lid)
        {
            Key key = new Key(typeof(HospitalNursingSalary), true, "lid", lid);
            return base.Remove(key);
        }
        public ResultObject Remove(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(HospitalNursingSalary), true, "lid", lid);
            return base.Remove(key, transaction);
        }
    }
}
