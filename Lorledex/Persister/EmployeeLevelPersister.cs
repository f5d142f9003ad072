using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	#region EmployeeLevelPersister
	/// <summary>
	/// Broker class for table EmployeeLevel.
	/// </summary>
	public class EmployeeLevelPersister : PersistentBrokerBase<EmployeeLevel>, IEmployeeLevelPersister
	{
		#region Constructors
		/// <summary>
		/// <see cref="PersistentBrokerBase"/>
		/// </summary>
		public override string TableName { get { return "EmployeeLevel"; } }

		#endregion

		#region method Retrieve
		/// <summary>
		/// Retrieves an entity given it's id.
		/// </summary>
		/// <param name="id"> </param>
		/// <returns>EmployeeLevel</returns>
		public EmployeeLevel Retrieve(int employeeLid, int subEmployeeLid)
		{
			// The second key part is added after construction; both parts must be present, or the
			// lookup matches on EmployeeLid alone.
			Key key = new Key( typeof(EmployeeLevel), true, "employeeLid", employeeLid );
			key[ "subEmployeeLid" ] = subEmployeeLid;
            return Retrieve(key);
		}
		
		/// <summary>
		/// <see cref="Retrieve(int)"/>
		/// </summary>
		/// <param name="id"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public EmployeeLevel Retrieve(int employeeLid, int subEmployeeLid, Transaction transaction)
		{
            // Same composite key as the overload above, but the read runs inside the given
            // transaction.
            Key key = new Key(typeof(EmployeeLevel), true, "employeeLid", employeeLid);
			key[ "subEmployeeLid" ] = subEmployeeLid;
			return Retrieve(key, transaction);
		}
		#endregion
	
		#region method Remove
		/// <summary>
		/// <see cref="Remove(Key)"/>
		/// </summary>
		/// <param name="id"></param>
		public ResultObject Remove(int employeeLid, int subEmployeeLid)
		{
			// Deletes exactly one pair; other links of the same EmployeeLid are left untouched
			// because the key includes SubEmployeeLid.
			Key key = new Key(typeof(EmployeeLevel), true, "employeeLid", employeeLid );
			key[ "subEmployeeLid" ] = subEmployeeLid;
			return Remove(key);
		}
		
		/// <summary>
		/// <see cref="Remove(int)"/>
		/// </summary>
		/// <param name="id"></param>
		/// <param name="transaction"></param>
		public ResultObject Remove(int employeeLid, int subEmployeeLid, Transaction transaction)
		{
			// Runs the delete in the caller's transaction, so it is undone if that transaction is
			// rolled back.
			Key key = new Key(typeof(EmployeeLevel), true, "employeeLid", employeeLid );
			key["subEmployeeLid"] = subEmployeeLid;
			return Remove(key, transaction);
		}
		#endregion
	}
	#endregion
}
