/*
 * Declares the persistence contract for OrderAssignHistory. It adds Retrieve and Remove by int lid
 * to the inherited broker, lock and applicant interfaces, and each has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrderAssignHistoryPersister.
	/// </summary>
	public interface IOrderAssignHistoryPersister : IPersistentBroker < OrderAssignHistory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		OrderAssignHistory Retrieve( int lid );
		OrderAssignHistory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
