/*
 * Declares the persistence contract for ReturnVisistRegister. It adds Retrieve and Remove by int
 * lid to the inherited broker, lock and applicant interfaces, and each has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IReturnVisistRegisterPersister.
	/// </summary>
	public interface IReturnVisistRegisterPersister : IPersistentBroker < ReturnVisistRegister >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ReturnVisistRegister Retrieve( int lid );
		ReturnVisistRegister Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
