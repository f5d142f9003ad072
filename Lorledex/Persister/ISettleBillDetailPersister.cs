/*
 * Declares the persistence contract for SettleBillDetail. Retrieve and Remove both take the pair
 * billNumber and line, and each has an overload taking a Transaction, alongside the inherited
 * broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISettleBillDetailPersister.
	/// </summary>
	public interface ISettleBillDetailPersister : IPersistentBroker < SettleBillDetail >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SettleBillDetail Retrieve( string billNumber, int line );
		SettleBillDetail Retrieve( string billNumber, int line , Transaction transaction );
		ResultObject Remove( string billNumber, int line );
		ResultObject Remove( string billNumber, int line , Transaction transaction );
	}
}
