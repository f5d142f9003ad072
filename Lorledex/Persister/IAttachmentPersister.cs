/*
 * Declares the persistence contract for Attachment, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IAttachmentPersister.
	/// </summary>
	public interface IAttachmentPersister : IPersistentBroker < Attachment >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		Attachment Retrieve( int lid );
		Attachment Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
