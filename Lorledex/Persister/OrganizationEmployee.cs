/*
 * Maps one row of the OrganizationEmployees table, linking an organiazation lid to an employee
 * lid, through Gentle.NET attributes. The two ids form a composite primary key, exposed read-only
 * and changed in this class only by the constructor, Copy or SetNewPrimaryKey. GetKey returns both
 * parts, and since this table has no version column, no concurrency value is added.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	[TableName("OrganizationEmployees")]
    [Serializable]
	public class OrganizationEmployee : Lorledex.Framework.PersistentEntity
	{
		/// <summary>
		/// Both this field and employeeLid carry PrimaryKey, so a row is identified only by the
		/// pair.
		/// </summary>
		[TableColumn("OrganiazationLid", NotNull = true), PrimaryKey]
		protected int organiazationLid = 0;

		[TableColumn("EmployeeLid", NotNull = true), PrimaryKey]
		protected int employeeLid = 0;

		[TableColumn("Creator", NotNull = true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime = DateTime.MinValue;

		#region 构造函数

		public OrganizationEmployee(int organiazationLid, int employeeLid, 
				int creator, DateTime createTime) 
			: base(true)
		{
			this.organiazationLid = organiazationLid;
			this.employeeLid = employeeLid;
			this.creator = creator;
			this.createTime = createTime;
		}

		/// <summary>
		///This constructor is included for Gentle.NET.
		///Do not use this constructor in your code - use the other constructors.
		///</summary>
		private OrganizationEmployee() : base(true)
		{
		}

		#endregion

		#region 属性

		public int OrganiazationLid
		{
			get { return organiazationLid; }
		}

		public int EmployeeLid
		{
			get { return employeeLid; }
		}

		public int Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		public DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}

		#endregion

		/// <summary>
		/// Copies the audit values onto a new instance under the given key pair and leaves this
		/// instance untouched.
		/// </summary>
		public OrganizationEmployee Copy(int organiazationLid, int employeeLid)
		{
			OrganizationEmployee emp = new OrganizationEmployee();
			emp.organiazationLid = organiazationLid;
			emp.employeeLid = employeeLid;
			emp.creator = this.creator;
			emp.createTime = this.createTime;

			return emp;
		}
		public void SetNewPrimaryKey(int organiazationLid, int employeeLid) 
		{
			this.organiazationLid = organiazationLid;
			this.employeeLid = employeeLid;

			// Marks the object as not yet stored, so Gentle treats it as a new row under the new
			// pair.
			IsPersisted = false;
		}

		#region IPersistenceObject 成员

        public override Key GetKey()
		{
            Key key = new Key("OrganizationEmployees", base.GetType(), true);
			key["organiazationLid"] = organiazationLid;
			key["employeeLid"] = employeeLid;
			return key;
        }

		#endregion
	}
}
