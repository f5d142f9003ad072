/*
 * Looks up and deletes WorkerTraceLog rows by lid, each with and without a Transaction, by
 * building a Gentle Key and handing it to PersistentBrokerBase.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	public class WorkerTraceLogPersister : PersistentBrokerBase<WorkerTraceLog>, IWorkerTraceLogPersister
	{
		public WorkerTraceLogPersister()
		{
		}

		public override string TableName
		{
			get
			{
				return "WorkerTraceLog";
			}
		}

		public WorkerTraceLog Retrieve(int lid)
		{
			// This key holds only lid and never version, so lookups and deletes here do not follow
			// GentleSettings.ConcurrencyControl the way WorkerTraceLog.GetKey does.
			Key key = new Key(typeof(WorkerTraceLog), true, "lid", lid);
			return base.Retrieve(key);
		}

		public WorkerTraceLog Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(WorkerTraceLog), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(WorkerTraceLog), true, "lid", lid);
			return base.Remove(key);
		}

		public ResultObject Remove(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(WorkerTraceLog), true, "lid", lid);
			return base.Remove(key, transaction);
		}
	}
}
