using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of WorkerCertificate
	/// </summary>
	public interface IWorkerCertificatePersister : IPersistentBroker<WorkerCertificate>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerCertificate Retrieve(int workerLid, int certifacateLid);

		/// <summary>
		/// Individuation getter
		/// </summary>
		WorkerCertificate Retrieve(int workerLid, int certifacateLid, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int certifacateLid);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(int workerLid, int certifacateLid, Transaction transaction);

	}
}
