/*
 * Declares the persistence contract for BankCategory, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IBankCategoryPersister.
	/// </summary>
	public interface IBankCategoryPersister : IPersistentBroker < BankCategory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		BankCategory Retrieve( int lid );
		BankCategory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
