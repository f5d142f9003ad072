/*
 * Looks up and deletes WorkerWorkArea rows by their two-part key, each with and without a
 * Transaction, by building a Gentle Key and handing it to PersistentBrokerBase.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	public class WorkerWorkAreaPersister : PersistentBrokerBase<WorkerWorkArea>, IWorkerWorkAreaPersister
	{
		public WorkerWorkAreaPersister()
		{
		}

		public override string TableName
		{
			get
			{
				return "WorkerWorkArea";
			}
		}

		public WorkerWorkArea Retrieve(int workerLid, int workCityAreaLid)
		{
			// The key starts with workerLid and the indexer adds workCityAreaLid, so both parts
			// take part in the match. For example, Retrieve(7, 3) asks for the row with workerLid
			// 7 and workCityAreaLid 3. The key names are the same lowercase field names that
			// WorkerWorkArea.GetKey uses.
			Key key = new Key(typeof(WorkerWorkArea), true, "workerLid", workerLid);
			key["workCityAreaLid"] = workCityAreaLid;
			return base.Retrieve(key);
		}

		public WorkerWorkArea Retrieve(int workerLid, int workCityAreaLid, Transaction transaction)
		{
			Key key = new Key(typeof(WorkerWorkArea), true, "workerLid", workerLid);
			key["workCityAreaLid"] = workCityAreaLid;
			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int workerLid, int workCityAreaLid)
		{
			Key key = new Key(typeof(WorkerWorkArea), true, "workerLid", workerLid);
			key["workCityAreaLid"] = workCityAreaLid;
			return base.Remove(key);
		}

		public ResultObject Remove(int workerLid, int workCityAreaLid, Transaction transaction)
		{
			Key key = new Key(typeof(WorkerWorkArea), true, "workerLid", workerLid);
			key["workCityAreaLid"] = workCityAreaLid;
			return base.Remove(key, transaction);
		}
	}
}
