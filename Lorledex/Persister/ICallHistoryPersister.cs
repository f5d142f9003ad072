/*
 * Declares the persistence contract for CallHistory, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ICallHistoryPersister.
	/// </summary>
	public interface ICallHistoryPersister : IPersistentBroker < CallHistory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		CallHistory Retrieve( int lid );
		CallHistory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
