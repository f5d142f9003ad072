using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of SettleBill
	/// </summary>
	public interface ISettleBillPersister : IPersistentBroker<SettleBill>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		SettleBill Retrieve(string billNumber);

		/// <summary>
		/// Individuation getter
		/// </summary>
		SettleBill Retrieve(string billNumber, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(string billNumber);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(string billNumber, Transaction transaction);

	}
}
