/*
 * Declares the persistence contract for OrganizationEmployee. Retrieve and Remove both take the
 * pair organiazationLid and employeeLid, in that order, and each has an overload taking a
 * Transaction, alongside the inherited broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrganizationEmployeePersister.
	/// </summary>
	public interface IOrganizationEmployeePersister : IPersistentBroker < OrganizationEmployee >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		OrganizationEmployee Retrieve( int organiazationLid, int employeeLid );
		OrganizationEmployee Retrieve( int organiazationLid, int employeeLid , Transaction transaction );
		ResultObject Remove( int organiazationLid, int employeeLid );
		ResultObject Remove( int organiazationLid, int employeeLid , Transaction transaction );
	}
}
