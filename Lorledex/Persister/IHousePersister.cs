/*
 * Declares the persistence contract for House, combining the inherited broker, lock and applicant
 * interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IHousePersister.
	/// </summary>
	public interface IHousePersister : IPersistentBroker < House >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		House Retrieve( int lid );
		House Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
