/*
 * Declares the persistence contract for OrderWaitingList. It combines the inherited broker, lock
 * and applicant interfaces with Retrieve and Remove by int lid, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrderWaitingListPersister.
	/// </summary>
	public interface IOrderWaitingListPersister : IPersistentBroker < OrderWaitingList >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		OrderWaitingList Retrieve( int lid );
		OrderWaitingList Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
