/*
 * Declares the persistence contract for HospitalInpatientArea. It adds Retrieve and Remove by int
 * lid to the inherited broker, lock and applicant interfaces, and each has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IHospitalInpatientAreaPersister.
	/// </summary>
	public interface IHospitalInpatientAreaPersister : IPersistentBroker < HospitalInpatientArea >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		HospitalInpatientArea Retrieve( int lid );
		HospitalInpatientArea Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
