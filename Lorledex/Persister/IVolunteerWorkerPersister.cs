using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of VolunteerWorker
	/// </summary>
	public interface IVolunteerWorkerPersister : IPersistentBroker<VolunteerWorker>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		VolunteerWorker Retrieve(int lid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		VolunteerWorker Retrieve(int lid, Transaction transaction);
		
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
