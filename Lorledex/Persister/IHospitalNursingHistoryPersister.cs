/*
 * Declares the persistence contract for HospitalNursingHistory. It adds Retrieve and Remove by int
 * lid to the inherited broker, lock and applicant interfaces, and each pair has an overload taking
 * a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IHospitalNursingHistoryPersister.
	/// </summary>
	public interface IHospitalNursingHistoryPersister : IPersistentBroker < HospitalNursingHistory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		HospitalNursingHistory Retrieve( int lid );
		HospitalNursingHistory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
