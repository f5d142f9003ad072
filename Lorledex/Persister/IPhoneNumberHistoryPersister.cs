/*
 * Declares the persistence contract for PhoneNumberHistory. It adds Retrieve and Remove by int lid
 * to the inherited broker, lock and applicant interfaces, and each has an overload taking a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IPhoneNumberHistoryPersister.
	/// </summary>
	public interface IPhoneNumberHistoryPersister : IPersistentBroker < PhoneNumberHistory >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		PhoneNumberHistory Retrieve( int lid );
		PhoneNumberHistory Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
