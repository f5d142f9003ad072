/*
 * Declares the persistence contract for OrganizationEmployeeLog. It adds Retrieve and Remove by
 * int lid to the inherited broker, lock and applicant interfaces, and each pair has an overload
 * taking a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrganizationEmployeeLogPersister.
	/// </summary>
	public interface IOrganizationEmployeeLogPersister : IPersistentBroker < OrganizationEmployeeLog >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		OrganizationEmployeeLog Retrieve( int lid );
		OrganizationEmployeeLog Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
