using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	#region EmployeePersister
	/// <summary>
	/// Broker class for table Employees.
	/// </summary>
	public class EmployeePersister : PersistentBrokerBase<Employee>, IEmployeePersister
	{
		#region Constructors
		/// <summary>
		/// <see cref="PersistentBrokerBase"/>
		/// </summary>
        public override string TableName { get { return "Employees"; } }

		#endregion

		#region method Retrieve
		/// <summary>
		/// <see cref="Retrieve(int)"/>
		/// </summary>
		/// <param name="id"></param>
		public Employee Retrieve(int lid)
		{
			// This key carries only Lid and never the version, so the read always returns the
			// current row whatever version the caller last saw.
			Key key = new Key( typeof(Employee), true, "lid", lid );
			return Retrieve(key);
		}
		
		/// <summary>
		/// <see cref="Retrieve(int)"/>
		/// </summary>
		/// <param name="id"></param>
		/// <param name="transaction"></param>
		public Employee Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(Employee), true, "lid", lid);
			return Retrieve(key, transaction);
		}
		#endregion
	
		#region method Remove
		/// <summary>
		/// <see cref="Remove(Key)"/>
		/// </summary>
		/// <param name="id"></param>
		public ResultObject Remove(int lid)
		{
			// The key built here holds only Lid, so the delete is not checked against a version
			// number.
			Key key = new Key(typeof(Employee), true, "lid", lid );
			return Remove(key);
		}
		
		/// <summary>
		/// <see cref="Remove(int)"/>
		/// </summary>
		/// <param name="id"></param>
		/// <param name="transaction"></param>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Same key as above, run inside the caller's transaction.
			Key key = new Key(typeof(Employee), true, "lid", lid );
			return Remove(key, transaction);
		}
		#endregion
	}
	#endregion
}
