using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of WorkerTraceLog
	/// </summary>
	public interface IWorkerTraceLogPersister : IPersistentBroker<WorkerTraceLog>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerTraceLog Retrieve(int lid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerTraceLog Retrieve(int lid, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int lid);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int lid, Transaction transaction);

	}
}
