/*
 * Declares the persistence contract for EmailSQL, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IEmailSQLPersister.
	/// </summary>
	public interface IEmailSQLPersister : IPersistentBroker < EmailSQL >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		EmailSQL Retrieve( int lid );
		EmailSQL Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
