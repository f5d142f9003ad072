/*
 * Declares the persistence contract for DisabledClient, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IDisabledClientPersister.
	/// </summary>
	public interface IDisabledClientPersister : IPersistentBroker < DisabledClient >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		DisabledClient Retrieve( int lid );
		DisabledClient Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
