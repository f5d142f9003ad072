/*
 * Declares the persistence contract for DisabledClientFamilyMember. Retrieve and Remove both take
 * the pair clientLid and line, and each has an overload taking a Transaction, alongside the
 * inherited broker, lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IDisabledClientFamilyMemberPersister.
	/// </summary>
	public interface IDisabledClientFamilyMemberPersister : IPersistentBroker < DisabledClientFamilyMember >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		DisabledClientFamilyMember Retrieve( int clientLid, int line );
		DisabledClientFamilyMember Retrieve( int clientLid, int line , Transaction transaction );
		ResultObject Remove( int clientLid, int line );
		ResultObject Remove( int clientLid, int line , Transaction transaction );
	}
}
