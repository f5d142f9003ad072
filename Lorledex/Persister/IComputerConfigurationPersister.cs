/*
 * Declares the persistence contract for ComputerConfiguration. It adds Retrieve and Remove by a
 * computerID string to the inherited broker, lock and applicant interfaces, and each has an
 * overload taking a Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IComputerConfigurationPersister.
	/// </summary>
	public interface IComputerConfigurationPersister : IPersistentBroker < ComputerConfiguration >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ComputerConfiguration Retrieve( string computerID );
		ComputerConfiguration Retrieve( string computerID , Transaction transaction );
		ResultObject Remove( string computerID );
		ResultObject Remove( string computerID , Transaction transaction );
	}
}
