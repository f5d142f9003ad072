/*
 * Declares the persistence contract for OrganizationType. It combines the inherited broker, lock
 * and applicant interfaces with Retrieve and Remove by int lid, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrganizationTypePersister.
	/// </summary>
	public interface IOrganizationTypePersister : IPersistentBroker < OrganizationType >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		OrganizationType Retrieve( int lid );
		OrganizationType Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
