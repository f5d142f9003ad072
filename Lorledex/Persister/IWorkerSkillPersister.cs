using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of WorkerSkill
	/// </summary>
	public interface IWorkerSkillPersister : IPersistentBroker<WorkerSkill>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerSkill Retrieve(int workerLid, int skillLid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerSkill Retrieve(int workerLid, int skillLid, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int skillLid);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int skillLid, Transaction transaction);

	}
}
