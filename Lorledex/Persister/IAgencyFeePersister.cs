/*
 * Declares the persistence contract for AgencyFee, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IAgencyFeePersister.
	/// </summary>
	public interface IAgencyFeePersister : IPersistentBroker < AgencyFee >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		AgencyFee Retrieve( int lid );
		AgencyFee Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
