/*
 * Declares the persistence contract for Hospital, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IHospitalPersister.
	/// </summary>
	public interface IHospitalPersister : IPersistentBroker < Hospital >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		Hospital Retrieve( int lid );
		Hospital Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
