/*
 * Declares the persistence contract for EmployeeLevel. Retrieve and Remove both take the pair
 * employeeLid and subEmployeeLid, and each has an overload taking a Transaction, alongside the
 * inherited broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IEmployeeLevelPersister.
	/// </summary>
	public interface IEmployeeLevelPersister : IPersistentBroker < EmployeeLevel >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		EmployeeLevel Retrieve( int employeeLid, int subEmployeeLid );
		EmployeeLevel Retrieve( int employeeLid, int subEmployeeLid , Transaction transaction );
		ResultObject Remove( int employeeLid, int subEmployeeLid );
		ResultObject Remove( int employeeLid, int subEmployeeLid , Transaction transaction );
	}
}
