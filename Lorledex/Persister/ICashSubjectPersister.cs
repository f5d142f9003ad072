/*
 * Declares the persistence contract for CashSubject, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface ICashSubjectPersister.
	/// </summary>
	public interface ICashSubjectPersister : IPersistentBroker < CashSubject >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		CashSubject Retrieve( int lid );
		CashSubject Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
