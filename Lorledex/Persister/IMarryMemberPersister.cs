/*
 * Declares the persistence contract for MarryMember, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IMarryMemberPersister.
	/// </summary>
	public interface IMarryMemberPersister : IPersistentBroker < MarryMember >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		MarryMember Retrieve( int lid );
		MarryMember Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
