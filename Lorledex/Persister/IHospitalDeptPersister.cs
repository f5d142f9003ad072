/*
 * Declares the persistence contract for HospitalDept. Retrieve and Remove both take the pair
 * hospitalLid and deptLid, and each has a Transaction overload, alongside the inherited broker,
 * lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IHospitalDeptPersister.
	/// </summary>
	public interface IHospitalDeptPersister : IPersistentBroker < HospitalDept >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		HospitalDept Retrieve( int hospitalLid, int deptLid );
		HospitalDept Retrieve( int hospitalLid, int deptLid , Transaction transaction );
		ResultObject Remove( int hospitalLid, int deptLid );
		ResultObject Remove( int hospitalLid, int deptLid , Transaction transaction );
	}
}
