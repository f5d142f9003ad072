/*
 * Represents one row of the HospitalInpatientArea table: Gentle reads the TableColumn attribute on
 * each protected field to map it to a column, and each public property simply wraps its field.
 * Copy and SetNewPrimaryKey both give an area a new lid, the first on a fresh object and the
 * second in place. Version is the concurrency field, and GetKey includes it next to Lid when
 * concurrency control is on.
 */
namespace Lorledex.Persister
{
	using System;
	using Gentle.Framework;
	using Lorledex.Framework;

	[Serializable]
	[TableName("HospitalInpatientArea")]
	public class HospitalInpatientArea: CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Takes every column value, including the audit fields and the version, and stores each
		/// one as given without validation.
		/// </summary>
		public HospitalInpatientArea( int lid, int hospitalLid, string code, string name, int line, int inactive, string remark, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime,int version	): base(true) 
		{
			this.lid = lid;
			this.hospitalLid = hospitalLid;
			this.code = code;
			this.name = name;
			this.line = line;
			this.inactive = inactive;
			this.remark = remark;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		/// <summary>
		/// Within this class it is used only by Copy. Strings start as String.Empty, numbers at
		/// zero and dates at DateTime.MinValue.
		/// </summary>
		private HospitalInpatientArea() : base(true) {}

        /// <summary>
        /// Key column, read-only to callers. It changes only through the constructor, Copy or
        /// SetNewPrimaryKey.
        /// </summary>
        [PrimaryKey]
        [TableColumn("Lid", NotNull=true)]
        protected int lid;
        public int Lid
		{
			get
			{
				return lid;
			}
		}

        [TableColumn("HospitalLid", NotNull=true)]
        protected int hospitalLid;
        public int HospitalLid
		{
			get
			{
				return hospitalLid;
			}
            set
            {
                hospitalLid = value;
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

        [TableColumn("Line", NotNull=true)]
        protected int line;
        public int Line
		{
			get
			{
				return line;
			}
            set
            {
                line = value;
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

        [TableColumn("Creator", NotNull=true)]
        protected int creator;
        /// <summary>
        /// Creator, CreateTime, LastEditor and LastEditTime override base-class members, so code
        /// that holds this entity as a CommonDataEntity reads and writes these very fields.
        /// </summary>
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

        /// <summary>
        /// Carries Gentle's Concurrency attribute. The public setter lets callers change it, and
        /// whatever value it holds is what GetKey adds to the key.
        /// </summary>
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
        /// Copy(12) on an area with lid 5 yields a new area with lid 12, with every other field,
        /// version included, equal to this one's. The source object is left unchanged.
        /// </summary>
        public HospitalInpatientArea Copy( int lid)
		{
			HospitalInpatientArea tmp= new HospitalInpatientArea();
			tmp.lid = lid;
			tmp.hospitalLid = hospitalLid;
			tmp.code = code;
			tmp.name = name;
			tmp.line = line;
			tmp.inactive = inactive;
			tmp.remark = remark;
			tmp.creator = creator;
			tmp.createTime = createTime;
			tmp.lastEditor = lastEditor;
			tmp.lastEditTime = lastEditTime;
			tmp.version = version;
			return tmp;
		}
		/// <summary>
		/// Changes lid on this instance and sets IsPersisted to false. Unlike Copy, it creates no
		/// second object.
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
			Key key = new Key("HospitalInpatientArea", GetType(), true);
			key["lid"] = this.lid;

			// Because version joins the key only under concurrency control, an area with lid 5 and
			// version 3 yields a key of lid 5 and version 3 when it is on, and of lid 5 alone when
			// it is off.
			if (GentleSettings.ConcurrencyControl)
			{
				// Concurrency checking is on, so add the version to the key.
				key["version"] = this.version;
			}
			return key;
		}



	}
}
