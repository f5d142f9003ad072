/*
 * Declares the persistence contract for SMMessageTemplate. It combines the inherited broker, lock
 * and applicant interfaces with Retrieve and Remove by int lid, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISMMessageTemplatePersister.
	/// </summary>
	public interface ISMMessageTemplatePersister : IPersistentBroker < SMMessageTemplate >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SMMessageTemplate Retrieve( int lid );
		SMMessageTemplate Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
