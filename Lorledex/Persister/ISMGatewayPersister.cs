/*
 * Declares the persistence contract for SMGateway, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISMGatewayPersister.
	/// </summary>
	public interface ISMGatewayPersister : IPersistentBroker < SMGateway >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SMGateway Retrieve( int lid );
		SMGateway Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
