/*
 * Declares the persistence contract for OrderTraceLog. It combines the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IOrderTraceLogPersister.
	/// </summary>
	public interface IOrderTraceLogPersister : IPersistentBroker < OrderTraceLog >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		OrderTraceLog Retrieve( int lid );
		OrderTraceLog Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
