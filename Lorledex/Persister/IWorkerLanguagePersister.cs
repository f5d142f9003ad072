using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of WorkerLanguage
	/// </summary>
	public interface IWorkerLanguagePersister : IPersistentBroker<WorkerLanguage>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerLanguage Retrieve(int workerLid, int languageLid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerLanguage Retrieve(int workerLid, int languageLid, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int languageLid);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int languageLid, Transaction transaction);

	}
}
