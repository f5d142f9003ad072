using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of WorkerWorkArea
	/// </summary>
	public interface IWorkerWorkAreaPersister : IPersistentBroker<WorkerWorkArea>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerWorkArea Retrieve(int workerLid, int workCityAreaLid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerWorkArea Retrieve(int workerLid, int workCityAreaLid, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int workCityAreaLid);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int workCityAreaLid, Transaction transaction);

	}
}
