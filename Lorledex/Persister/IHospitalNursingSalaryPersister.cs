/*
 * Declares the persistence contract for HospitalNursingSalary. It adds Retrieve and Remove by int
 * lid to the inherited broker, lock and applicant interfaces, and each has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IHospitalNursingSalaryPersister.
	/// </summary>
	public interface IHospitalNursingSalaryPersister : IPersistentBroker < HospitalNursingSalary >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		HospitalNursingSalary Retrieve( int lid );
		HospitalNursingSalary Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
