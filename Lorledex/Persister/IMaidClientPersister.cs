/*
 * Declares the persistence contract for MaidClient, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IMaidClientPersister.
	/// </summary>
	public interface IMaidClientPersister : IPersistentBroker < MaidClient >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		MaidClient Retrieve( int lid );
		MaidClient Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
