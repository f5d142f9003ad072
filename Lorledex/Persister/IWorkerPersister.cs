using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of Worker
	/// </summary>
	public interface IWorkerPersister : IPersistentBroker<Worker>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		Worker Retrieve(int lid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		Worker Retrieve(int lid, Transaction transaction);
		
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
