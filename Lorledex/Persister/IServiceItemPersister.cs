/*
 * Declares the persistence contract for ServiceItem, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IServiceItemPersister.
	/// </summary>
	public interface IServiceItemPersister : IPersistentBroker < ServiceItem >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ServiceItem Retrieve( int lid );
		ServiceItem Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
