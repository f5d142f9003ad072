/*
 * Maps one row of the OrganizationType table, a coded and named entry with a parent lid and audit
 * stamps, through Gentle.NET attributes. It follows the same pattern as Organization: lid is the
 * primary key, version is the concurrency column and a private constructor serves Gentle. Copy and
 * SetNewPrimaryKey give an entity under another lid, and GetKey adds version to the key only when
 * concurrency control is on.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	[TableName("OrganizationType")]
    [Serializable]
	public class OrganizationType : CommonDataEntity, IDataRowVersion
	{
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid = 0;
		[TableColumn("Code", NotNull = true)]
		protected string code = string.Empty;
		[TableColumn("Name", NotNull = true)]
		protected string name = string.Empty;
		[TableColumn("ParentLid", NotNull = true)]
		protected int parentLid;
		[TableColumn("Creator", NotNull = true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime = DateTime.MinValue;
		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime = DateTime.MinValue;
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;

		#region 构造函数

        /// <summary>
        /// Unlike the Organization constructor, this one writes every value, Code and Name
        /// included, straight into the fields.
        /// </summary>
        public OrganizationType(int lid, string code, string name 
				, int parentLid, int creator, DateTime createTime, int lastEditor
				, DateTime lastEditTime, int version) 
			: base(true)
		{
			this.lid = lid;
			this.code = code;
			this.name = name;
			this.parentLid = parentLid;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		///This constructor is included for Gentle.NET.
		///Do not use this constructor in your code - use the other constructors.
		///</summary>
		private OrganizationType() : base(true)
		{
		}

		#endregion

		#region 属性

        public int Lid
        {
            get { return lid; }
        }

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int ParentLid
		{
			get { return parentLid; }
			set { parentLid = value; }
		}

		public override int Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		public override DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}

		public override int LastEditor
		{
			get { return lastEditor; }
			set { lastEditor = value; }
		}

		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}

		public int Version
		{
			get { return version; }
			set { version = value; }
		}

		#endregion

		/// <summary>
		/// Copies every field but the key onto a new instance, version included. For example,
		/// Copy(5) on type 2 gives lid 5 with type 2's code, name, parent and stamps.
		/// </summary>
		public OrganizationType Copy(int lid)
		{
			OrganizationType orgtype = new OrganizationType();
			orgtype.lid = lid;
			orgtype.code = this.code;
			orgtype.name = this.name;
			orgtype.parentLid = this.parentLid;
			orgtype.creator = this.creator;
			orgtype.createTime = this.createTime;
			orgtype.lastEditor = this.lastEditor;
			orgtype.lastEditTime = this.lastEditTime;
			orgtype.version = this.version;

			return orgtype;
		}

        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;

            // Marks the object as not yet stored, so Gentle treats it as a new row under the new
            // lid.
            IsPersisted = false;
        }

		#region IPersistenceObject 成员

        public override Key GetKey()
		{
            Key key = new Key("OrganizationType", base.GetType(), true);
			key["lid"] = lid;
			// For lid 4 at version 1, the key holds lid 4 and version 1 when concurrency control
			// is on, and lid 4 alone otherwise.
			if(GentleSettings.ConcurrencyControl)
			{
				key["version"] = version;
			}
			return key;
        }

		#endregion
	}
}
