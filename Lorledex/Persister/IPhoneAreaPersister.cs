/*
 * Declares the persistence contract for PhoneArea, combining the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by a code string, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IPhoneAreaPersister.
	/// </summary>
	public interface IPhoneAreaPersister : IPersistentBroker < PhoneArea >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		PhoneArea Retrieve( string code );
		PhoneArea Retrieve( string code , Transaction transaction );
		ResultObject Remove( string code );
		ResultObject Remove( string code , Transaction transaction );
	}
}
