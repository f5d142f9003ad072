/*
 * Declares the persistence contract for SMSendReceiver. Retrieve and Remove both take the pair
 * sendGuid and line, and each has an overload taking a Transaction, alongside the inherited
 * broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISMSendReceiverPersister.
	/// </summary>
	public interface ISMSendReceiverPersister : IPersistentBroker < SMSendReceiver >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SMSendReceiver Retrieve( string sendGuid, int line );
		SMSendReceiver Retrieve( string sendGuid, int line , Transaction transaction );
		ResultObject Remove( string sendGuid, int line );
		ResultObject Remove( string sendGuid, int line , Transaction transaction );
	}
}
