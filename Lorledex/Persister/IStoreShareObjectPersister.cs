using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of StoreShareObject
	/// </summary>
	public interface IStoreShareObjectPersister : IPersistentBroker<StoreShareObject>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		StoreShareObject Retrieve(int objectXtype, int objectLid, int organizationLid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		StoreShareObject Retrieve(int objectXtype, int objectLid, int organizationLid, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int objectXtype, int objectLid, int organizationLid);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int objectXtype, int objectLid, int organizationLid, Transaction transaction);

	}
}
