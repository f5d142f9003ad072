/*
 * Maps one row of the OrganizationEmployeeLog table onto an object through Gentle attributes. The
 * row records an organization lid, an employee lid and an operation type code, together with the
 * editor and edit time. This entity derives from IntKeyEntity and has no version column. Its key
 * is therefore lid alone under every setting, and the key can be moved with Copy or
 * SetNewPrimaryKey.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;
using Lorledex.Persister;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for OrganizationEmployeeLog.
	/// </summary>
	[Serializable]
	[TableName("OrganizationEmployeeLog")]
	public class OrganizationEmployeeLog : IntKeyEntity
	{
		#region Private Members

		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid;

		/// <summary>
		/// The TableColumn string, not the field name, names the database column, so it must keep
		/// matching the table exactly.
		/// </summary>
		[TableColumn("OrganiazationLid", NotNull = true)]
		protected int          organiazationLid;

		[TableColumn("EmployeeLid", NotNull = true)]
		protected int          employeeLid;

		/// <summary>
		/// Stored as an unchecked int; nothing in this class limits it to the values noted on the
		/// property.
		/// </summary>
		[TableColumn("OperateType", NotNull = true)]
		protected int          operateType;

		[TableColumn("Editor", NotNull = true)]
		protected int editor;

		[TableColumn("EditTime", NotNull = true)]
		protected System.DateTime editTime;
		#endregion
		#region Constructors
		public OrganizationEmployeeLog(int lid, int organiazationLid, int employeeLid, int operateType, int editor, System.DateTime editTime)
			:base(true)
		{
			this.lid = lid;
			this.organiazationLid = organiazationLid;
			this.employeeLid = employeeLid;
			this.operateType = operateType;
			this.editor = editor;
			this.editTime = editTime;
		}

		// this to force use of constructor,
		// so default values are filled in correctly
		private OrganizationEmployeeLog() : base(true)
		{
		}
		#endregion

		public int          Lid                 { get { return lid; } }
		public int          OrganiazationLid
		{
			get { return organiazationLid; }
			set { organiazationLid = value; }
		}

		public int          EmployeeLid
		{
			get { return employeeLid; }
			set { employeeLid = value; }
		}

		/** 
		 * /summary>
		 * /  1 add 2 modify 
		 * /value>System.Int32</value>
		 */
		public int          OperateType
		{
			get { return operateType; }
			set { operateType = value; }
		}

		/** 
		 * /summary>
		 * /  作成者LID
		 * /value>System.Int32</value>
		 */
		public int Editor {
			get { return editor; }
			set { editor = value; }
		}

		/** 
		 * /summary>
		 * /  作成日時
		 * /value>System.DateTime</value>
		 */
		public System.DateTime EditTime {
			get { return editTime; }
			set { editTime = value; }
		}

		/// <summary>
		/// Assigns every field from this object to a new instance made through the private
		/// constructor, except lid, which comes from the argument. For example, Copy(9) keeps the
		/// employee, organization and edit time and sets lid 9.
		/// </summary>
		public OrganizationEmployeeLog Copy(int lid)
		{
			OrganizationEmployeeLog t = new OrganizationEmployeeLog();
			t.lid = lid;
			t.organiazationLid = organiazationLid;
			t.employeeLid = employeeLid;
			t.operateType = operateType;
			t.editor = editor;
			t.editTime = editTime;
			return t;
		}

		/// <summary>
		/// Rekeys this object in place and clears IsPersisted, unlike Copy, which leaves the
		/// original untouched.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}

		/// <summary>
		/// The key carries only lid, because this table has no version column to add.
		/// </summary>
		public override Key GetKey()
		{
			Key key;
			key = new Key("OrganizationEmployeeLog", this.GetType(), true);
			key["lid"] = lid;
			return key;
		}
	} // End of OrganizationEmployeeLog
} // End of namespace
