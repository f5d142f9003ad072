/*
 * Declares the persistence contract for EmailConfiguration. It combines the inherited broker, lock
 * and applicant interfaces with Retrieve and Remove by int lid, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IEmailConfigurationPersister.
	/// </summary>
	public interface IEmailConfigurationPersister : IPersistentBroker < EmailConfiguration >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		EmailConfiguration Retrieve( int lid );
		EmailConfiguration Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
