/*
 * Looks up and deletes Workers rows by lid. Each method builds a one-entry key and passes it to
 * the PersistentBrokerBase<Worker> method of the same name.
 */
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// WorkerPersister public class. This public class is mapped to the 'Workers' database table.
	/// </summary>
	public class WorkerPersister: PersistentBrokerBase<Worker>,
		IWorkerPersister
	{
		public override string TableName
		{
			get { return "Workers"; }
		}
        /// <summary>
        /// The key carries only lid, never version, so a row is matched whatever its version. The
        /// Transaction overloads pass the transaction through unchanged.
        /// </summary>
        public Worker Retrieve(int lid)
        {
			Key key = new Key(typeof(Worker), true, "lid", lid);
            return Retrieve(key);
        }

        public Worker Retrieve(int lid, Transaction transaction)
        {
			Key key = new Key(typeof(Worker), true, "lid", lid);
            return Retrieve(key, transaction);
        }
        public ResultObject Remove(int lid)
        {
			Key key = new Key(typeof(Worker), true, "lid", lid);
            return Remove(key);
        }
        public ResultObject Remove(int lid, Transaction transaction)
        {
			Key key = new Key(typeof(Worker), true, "lid", lid);
            return Remove(key, transaction);
        }
		#region Constructors
		public WorkerPersister()
		{
		}
		#endregion
	}
}
