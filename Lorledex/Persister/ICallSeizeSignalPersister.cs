/*
 * Declares the persistence contract for CallSeizeSignal. It adds Retrieve and Remove by a
 * localPhone string to the inherited broker, lock and applicant interfaces, and each has an
 * overload taking a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ICallSeizeSignalPersister.
	/// </summary>
	public interface ICallSeizeSignalPersister : IPersistentBroker < CallSeizeSignal >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		CallSeizeSignal Retrieve( string localPhone );
		CallSeizeSignal Retrieve( string localPhone , Transaction transaction );
		ResultObject Remove( string localPhone );
		ResultObject Remove( string localPhone , Transaction transaction );
	}
}
