/*
 * Declares the persistence contract for RentalItem, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IRentalItemPersister.
	/// </summary>
	public interface IRentalItemPersister : IPersistentBroker < RentalItem >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		RentalItem Retrieve( int lid );
		RentalItem Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
