/*
 * Declares the persistence contract for SMInbox. It combines the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by an answerGuid string, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISMInboxPersister.
	/// </summary>
	public interface ISMInboxPersister : IPersistentBroker < SMInbox >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SMInbox Retrieve( string answerGuid );
		SMInbox Retrieve( string answerGuid , Transaction transaction );
		ResultObject Remove( string answerGuid );
		ResultObject Remove( string answerGuid , Transaction transaction );
	}
}
