/*
 * Declares the persistence contract for AttachmentCategory. It adds Retrieve and Remove by int lid
 * to the inherited broker, lock and applicant interfaces, and each pair has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IAttachmentCategoryPersister.
	/// </summary>
	public interface IAttachmentCategoryPersister : IPersistentBroker < AttachmentCategory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		AttachmentCategory Retrieve( int lid );
		AttachmentCategory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
