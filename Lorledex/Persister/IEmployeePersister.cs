/*
 * Declares the persistence contract for Employee, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IEmployeePersister.
	/// </summary>
	public interface IEmployeePersister : IPersistentBroker < Employee >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		Employee Retrieve( int lid );
		Employee Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
