using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Define persister interface of SystemConfiguration
	/// </summary>
	public interface ISystemConfigurationPersister : IPersistentBroker<SystemConfiguration>, IBrokerLock, ILidApplicant, IBillNumberApplicant
	{

		/// <summary>
		/// Individuation getter
		/// </summary>
		SystemConfiguration Retrieve(string clientCode);

		/// <summary>
		/// Individuation getter
		/// </summary>
		SystemConfiguration Retrieve(string clientCode, Transaction transaction);
		
		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(string clientCode);

		/// <summary>
		/// Remove a record selected by explicit primary key
		/// </summary>
		ResultObject Remove(string clientCode, Transaction transaction);

	}
}
