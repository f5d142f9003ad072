/*
 * Declares the persistence contract for SMSendMessage. It adds Retrieve and Remove by a sendGuid
 * string to the inherited broker, lock and applicant interfaces, and each has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISMSendMessagePersister.
	/// </summary>
	public interface ISMSendMessagePersister : IPersistentBroker < SMSendMessage >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SMSendMessage Retrieve( string sendGuid );
		SMSendMessage Retrieve( string sendGuid , Transaction transaction );
		ResultObject Remove( string sendGuid );
		ResultObject Remove( string sendGuid , Transaction transaction );
	}
}
