/*
 * Declares the persistence contract for ClientRequireSkill. Retrieve and Remove both take the pair
 * clientLid and skillLid, and each has a Transaction overload, alongside the inherited broker,
 * lock and applicant interfaces.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IClientRequireSkillPersister.
	/// </summary>
	public interface IClientRequireSkillPersister : IPersistentBroker < ClientRequireSkill >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ClientRequireSkill Retrieve( int clientLid, int skillLid );
		ClientRequireSkill Retrieve( int clientLid, int skillLid , Transaction transaction );
		ResultObject Remove( int clientLid, int skillLid );
		ResultObject Remove( int clientLid, int skillLid , Transaction transaction );
	}
}
