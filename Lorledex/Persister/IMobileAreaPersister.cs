/*
 * Declares the persistence contract for MobileArea, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by a num string, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IMobileAreaPersister.
	/// </summary>
	public interface IMobileAreaPersister : IPersistentBroker < MobileArea >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		MobileArea Retrieve( string num );
		MobileArea Retrieve( string num , Transaction transaction );
		ResultObject Remove( string num );
		ResultObject Remove( string num , Transaction transaction );
	}
}
