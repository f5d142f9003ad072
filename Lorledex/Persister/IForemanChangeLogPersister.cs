/*
 * Declares the persistence contract for ForemanChangeLog. It combines the inherited broker, lock
 * and applicant interfaces with Retrieve and Remove by int lid, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IForemanChangeLogPersister.
	/// </summary>
	public interface IForemanChangeLogPersister : IPersistentBroker < ForemanChangeLog >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ForemanChangeLog Retrieve( int lid );
		ForemanChangeLog Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
