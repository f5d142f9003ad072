/*
 * Declares the persistence contract for CallPerson. It adds Retrieve and Remove by a phoneNumber
 * string to the inherited broker, lock and applicant interfaces, and each has a Transaction
 * overload.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ICallPersonPersister.
	/// </summary>
	public interface ICallPersonPersister : IPersistentBroker < CallPerson >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		CallPerson Retrieve( string phoneNumber );
		CallPerson Retrieve( string phoneNumber , Transaction transaction );
		ResultObject Remove( string phoneNumber );
		ResultObject Remove( string phoneNumber , Transaction transaction );
	}
}
