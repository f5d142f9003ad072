using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of WorkerExperience
	/// </summary>
	public interface IWorkerExperiencePersister : IPersistentBroker<WorkerExperience>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerExperience Retrieve(int workerLid, int line);

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerExperience Retrieve(int workerLid, int line, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int line);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int line, Transaction transaction);

	}
}
