/*
 * Declares the persistence contract for SettleBillLog. It combines the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISettleBillLogPersister.
	/// </summary>
	public interface ISettleBillLogPersister : IPersistentBroker < SettleBillLog >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SettleBillLog Retrieve( int lid );
		SettleBillLog Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
