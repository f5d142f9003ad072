/*
 * Declares the persistence contract for MaidContract, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IMaidContractPersister.
	/// </summary>
	public interface IMaidContractPersister : IPersistentBroker < MaidContract >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		MaidContract Retrieve( int lid );
		MaidContract Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
