/*
 * Declares the persistence contract for Organization, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrganizationPersister.
	/// </summary>
	public interface IOrganizationPersister : IPersistentBroker < Organization >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		Organization Retrieve( int lid );
		Organization Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
