using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of SuperiorTask
	/// </summary>
	public interface ISuperiorTaskPersister : IPersistentBroker<SuperiorTask>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		SuperiorTask Retrieve(int lid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		SuperiorTask Retrieve(int lid, Transaction transaction);
		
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
