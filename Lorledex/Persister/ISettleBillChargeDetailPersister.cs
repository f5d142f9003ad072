/*
 * Declares the persistence contract for SettleBillChargeDetail. Retrieve and Remove both take the
 * pair billNumber and assignmentLid, a string and an int in that order, and each has an overload
 * taking a Transaction, alongside the inherited broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ISettleBillChargeDetailPersister.
	/// </summary>
	public interface ISettleBillChargeDetailPersister : IPersistentBroker < SettleBillChargeDetail >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		SettleBillChargeDetail Retrieve( string billNumber, int assignmentLid );
		SettleBillChargeDetail Retrieve( string billNumber, int assignmentLid , Transaction transaction );
		ResultObject Remove( string billNumber, int assignmentLid );
		ResultObject Remove( string billNumber, int assignmentLid , Transaction transaction );
	}
}
