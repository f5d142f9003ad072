/*
 * Maps one row of the Hospital table onto an object through Gentle attributes: each protected
 * field carries a TableColumn attribute naming its column, and a public property wraps it. Lid has
 * no setter, so it changes only through the constructor, Copy or SetNewPrimaryKey. Version is the
 * field flagged for concurrency, and GetKey puts it into the key next to Lid whenever Gentle's
 * concurrency control is switched on.
 */
namespace Lorledex.Persister
{
	using System;
	using Gentle.Framework;
	using Lorledex.Framework;

	[Serializable]
	[TableName("Hospital")]
	public class Hospital: CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Assigns every column field straight from its argument with no checks, so the caller also
		/// supplies the audit fields and the starting version.
		/// </summary>
		public Hospital( int lid, int organizationLid, string code, string name, string address, string remark, int inactive, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime,int version	): base(true) 
		{
			this.lid = lid;
			this.organizationLid = organizationLid;
			this.code = code;
			this.name = name;
			this.address = address;
			this.remark = remark;
			this.inactive = inactive;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		/// <summary>
		/// Private parameterless constructor used by Copy; the string fields keep their
		/// String.Empty initializers and the numeric and date fields sit at their type defaults
		/// until Copy fills them.
		/// </summary>
		private Hospital() : base(true) {}

        /// <summary>
        /// Primary key column; because the Lid property is get-only, outside code can move an
        /// existing object to another key only through SetNewPrimaryKey.
        /// </summary>
        [TableColumn("Lid", NotNull=true)]
        [PrimaryKey]
        protected int lid;
        public int Lid
		{
			get
			{
				return lid;
			}
		}

        [TableColumn("OrganizationLid", NotNull=true)]
        protected int organizationLid;
        public int OrganizationLid
		{
			get
			{
				return organizationLid;
			}
            set
            {
                organizationLid = value;
            }
		}

        [TableColumn("Code", NotNull=true)]
        protected String code = String.Empty;
        public string Code
		{
			get
			{
				return code;
			}
            set
            {
                code = value;
            }
		}

        [TableColumn("Name", NotNull=true)]
        protected String name = String.Empty;
        public string Name
		{
			get
			{
				return name;
			}
            set
            {
                name = value;
            }
		}

        [TableColumn("Address", NotNull=true)]
        protected String address = String.Empty;
        public string Address
		{
			get
			{
				return address;
			}
            set
            {
                address = value;
            }
		}

        [TableColumn("Remark", NotNull=true)]
        protected String remark = String.Empty;
        public string Remark
		{
			get
			{
				return remark;
			}
            set
            {
                remark = value;
            }
		}

        [TableColumn("Inactive", NotNull=true)]
        protected int inactive;
        public int Inactive
		{
			get
			{
				return inactive;
			}
            set
            {
                inactive = value;
            }
		}

        [TableColumn("Creator", NotNull=true)]
        protected int creator;
        public override int Creator
		{
			get
			{
				return creator;
			}
            set
            {
                creator = value;
            }
		}

        [TableColumn("CreateTime", NotNull=true)]
        protected DateTime createTime;
        public override DateTime CreateTime
		{
			get
			{
				return createTime;
			}
            set
            {
                createTime = value;
            }
		}

        [TableColumn("LastEditor", NotNull=true)]
        protected int lastEditor;
        public override int LastEditor
		{
			get
			{
				return lastEditor;
			}
            set
            {
                lastEditor = value;
            }
		}

        [TableColumn("LastEditTime", NotNull=true)]
        protected DateTime lastEditTime;
        public override DateTime LastEditTime
		{
			get
			{
				return lastEditTime;
			}
            set
            {
                lastEditTime = value;
            }
		}

        [Concurrency]
        [TableColumn("Version", NotNull=true)]
        protected int version;
        public int Version
		{
			get
			{
				return version;
			}
            set
            {
                version = value;
            }
		}
        /// <summary>
        /// Builds a field-by-field duplicate under the given key. For example, Copy(9) on a
        /// hospital with lid 4 and version 2 returns a new object with lid 9 and version 2, with
        /// the same audit values and the same string references, and leaves the source untouched.
        /// </summary>
        public Hospital Copy( int lid)
		{
			Hospital tmp= new Hospital();
			tmp.lid = lid;
			tmp.organizationLid = organizationLid;
			tmp.code = code;
			tmp.name = name;
			tmp.address = address;
			tmp.remark = remark;
			tmp.inactive = inactive;
			tmp.creator = creator;
			tmp.createTime = createTime;
			tmp.lastEditor = lastEditor;
			tmp.lastEditTime = lastEditTime;
			tmp.version = version;
			return tmp;
		}
		/// <summary>
		/// Re-keys this same object in place and clears IsPersisted, so it is no longer flagged as
		/// already stored under the new lid.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{ 
			this.lid = lid;
			this.IsPersisted = false;
		}


		/// <summary>
		/// Gets the key, which is defined in TableColumn annotations.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("Hospital", GetType(), true);
			key["lid"] = this.lid;

			// With concurrency control on, a hospital with lid 4 and version 2 gets a key holding
			// lid 4 and version 2. With it off, the key holds lid 4 only.
			if (GentleSettings.ConcurrencyControl)
			{
				// Concurrency checking is on, so add the version to the key.
				key["version"] = this.version;
			}
			return key;
		}



	}
}
