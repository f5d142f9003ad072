/*
 * Declares the persistence contract for District, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IDistrictPersister.
	/// </summary>
	public interface IDistrictPersister : IPersistentBroker < District >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		District Retrieve( int lid );
		District Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
