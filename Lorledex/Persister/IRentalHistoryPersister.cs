/*
 * Declares the persistence contract for RentalHistory. It combines the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IRentalHistoryPersister.
	/// </summary>
	public interface IRentalHistoryPersister : IPersistentBroker < RentalHistory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		RentalHistory Retrieve( int lid );
		RentalHistory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
