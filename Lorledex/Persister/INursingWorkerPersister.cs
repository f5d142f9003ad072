/*
 * Declares the persistence contract for NursingWorker. It combines the inherited broker, lock and
 * applicant interfaces with Retrieve and Remove by int lid, each optionally within a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface INursingWorkerPersister.
	/// </summary>
	public interface INursingWorkerPersister : IPersistentBroker < NursingWorker >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		NursingWorker Retrieve( int lid );
		NursingWorker Retrieve( int lid , Transaction transaction );
		ResultObject Remove( int lid );
		ResultObject Remove( int lid , Transaction transaction );
	}
}
