/*
 * Declares the persistence contract for ClientMoneyInOutDetail. It adds Retrieve and Remove by a
 * globalID string to the inherited broker, lock and applicant interfaces, and each has an overload
 * taking a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IClientMoneyInOutDetailPersister.
	/// </summary>
	public interface IClientMoneyInOutDetailPersister : IPersistentBroker < ClientMoneyInOutDetail >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ClientMoneyInOutDetail Retrieve( string globalID );
		ClientMoneyInOutDetail Retrieve( string globalID , Transaction transaction );
		ResultObject Remove( string globalID );
		ResultObject Remove( string globalID , Transaction transaction );
	}
}
