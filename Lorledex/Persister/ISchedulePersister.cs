/*
 * Declares the persistence contract for Schedule, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISchedulePersister.
	/// </summary>
	public interface ISchedulePersister : IPersistentBroker < Schedule >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		Schedule Retrieve( int lid );
		Schedule Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
