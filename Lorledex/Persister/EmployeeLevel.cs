/*
 * Maps a row of EmployeeLevel, whose composite primary key is the pair employeeLid and
 * subEmployeeLid; it has no other columns. Both parts are read-only through the properties. They
 * change only through Copy, which builds a new instance with a new pair, or SetNewPrimaryKey,
 * which rewrites both on the same instance and clears IsPersisted. GetKey puts both parts into the
 * Gentle key.
 */
using System;
using Gentle.Framework;

namespace Lorledex.Persister
{
	#region EmployeeLevel
	/// <summary>
	/// Class Entity for table EmployeeLevel.
	/// </summary>
	[Serializable]
	[TableName("EmployeeLevel")]
	public class EmployeeLevel:Lorledex.Framework.PersistentEntity
	{
		#region Member Variables

		[TableColumn("EmployeeLid", NotNull=true)]
		[PrimaryKey()]
		protected int employeeLid;
	
		/// <summary>
		/// Both fields carry PrimaryKey, so a row is identified by the pair. One employeeLid can
		/// appear with many different subEmployeeLid values.
		/// </summary>
		[TableColumn("SubEmployeeLid", NotNull=true)]
		[PrimaryKey()]
		protected int subEmployeeLid;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Create a new EmployeeLevel object.
		/// </summary>
		public EmployeeLevel(int employeeLid, int subEmployeeLid) : base(true)
		{
			this.employeeLid = employeeLid; 
			this.subEmployeeLid = subEmployeeLid; 
		}
		
		/// <summary>
		/// Create new object with UnitTest = true;'
		/// </summary>
		private EmployeeLevel() : base(true) {}
		#endregion
	   
		#region Public Properties

		/// <summary>
		/// EmployeeLid.
		/// </summary>
		public int EmployeeLid			{ get { return employeeLid;    } }
		/// <summary>
		/// SubEmployeeLid.
		/// </summary>
		public int SubEmployeeLid			{ get { return subEmployeeLid;    } }

		#endregion

		#region Public Members

		/// <summary>
		/// CopyNew
		/// </summary>
		public EmployeeLevel Copy(int employeeLid, int subEmployeeLid)
		{
			// The pair is all the instance holds, so the result depends only on the arguments. For
			// example, Copy(1, 2) yields employeeLid 1 and subEmployeeLid 2, whatever this
			// instance holds.
			EmployeeLevel copy = new EmployeeLevel();
			copy.employeeLid = employeeLid;
			copy.subEmployeeLid = subEmployeeLid;
			return copy;
		}
		
		/// <summary>
		/// SetNewPrimaryKey
		/// </summary>
		public void SetNewPrimaryKey(int employeeLid, int subEmployeeLid)
		{
			this.employeeLid = employeeLid;
			this.subEmployeeLid = subEmployeeLid;
			IsPersisted = false;
		}

		public override Key GetKey()
		{
			Key key = new Key("EmployeeLevel", this.GetType(), true);
			key["employeeLid"] = employeeLid;
			// Both key parts are required, because a key with only one of them would not pick out
			// a single row.
			key["subEmployeeLid"] = subEmployeeLid;
			return key;
		}

		#endregion
		
	}
	#endregion

}
