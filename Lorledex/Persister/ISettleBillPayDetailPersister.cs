/*
 * Declares the persistence contract for SettleBillPayDetail. Retrieve and Remove both take the
 * pair billNumber and line, a string and an int, and each has an overload taking a Transaction,
 * alongside the inherited broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISettleBillPayDetailPersister.
	/// </summary>
	public interface ISettleBillPayDetailPersister : IPersistentBroker < SettleBillPayDetail >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SettleBillPayDetail Retrieve( string billNumber, int line );
		SettleBillPayDetail Retrieve( string billNumber, int line , Transaction transaction );
		ResultObject Remove( string billNumber, int line );
		ResultObject Remove( string billNumber, int line , Transaction transaction );
	}
}
