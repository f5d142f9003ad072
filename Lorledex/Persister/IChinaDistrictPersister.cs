/*
 * Declares the persistence contract for ChinaDistrict. It adds Retrieve and Remove by a code
 * string to the inherited broker, lock and applicant interfaces, each optionally within a
 * Transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
	/// <summary>
	/// Interface IChinaDistrictPersister.
	/// </summary>
	public interface IChinaDistrictPersister : IPersistentBroker < ChinaDistrict >, Gentle.Framework.IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		ChinaDistrict Retrieve( string code );
		ChinaDistrict Retrieve( string code , Transaction transaction );
		ResultObject Remove( string code );
		ResultObject Remove( string code , Transaction transaction );
	}
}
