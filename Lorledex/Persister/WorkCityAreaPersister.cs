/*
 * Maps one row of the WorkCityArea table to a Gentle persistent object, and supplies a broker that
 * loads and deletes such rows by their integer lid. TableColumn attributes bind each field to a
 * column, with lid as the primary key and version flagged for concurrency. A new row comes from
 * the public constructor, or from Copy applied to an existing object; SetNewPrimaryKey then marks
 * the object as not yet persisted. GetKey and the broker methods build Gentle Key objects on the
 * member name "lid". GetKey also adds "version", but only when concurrency control is switched on
 * globally.
 */
using System;
using System.Data.SqlTypes;
using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister 
{
	/// <summary>
	/// Class that represents the table WorkCityArea
	/// </summary>
    [TableName("WorkCityArea")]
	[Serializable]
	public class WorkCityArea : CommonDataEntity, IDataRowVersion
	{		
		#region 成员变量
		// Member variables
        [TableColumn("Lid", NotNull = true), PrimaryKey]
        protected int lid;
        /// <summary>
        /// The Key objects built below use the lowercase member names such as "lid", not the column
        /// names written in these attributes.
        /// </summary>
        [TableColumn("ParentLid", NotNull = true)]
        protected int parentLid;
        [TableColumn("Code", NotNull = true)]
        protected string code = String.Empty;
        [TableColumn("Name", NotNull = true)]
        protected string name = String.Empty;
        [TableColumn("LevelNumber", NotNull = true)]
        protected int levelNumber;
        [TableColumn("Line", NotNull = true)]
        protected int line;
        [TableColumn("Pinyin", NotNull = true)]
        protected string pinyin = String.Empty;
        [TableColumn("LetterTag", NotNull = true)]
        protected string letterTag = String.Empty;
        [TableColumn("Inactive", NotNull = true)]
        protected int inactive;
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull=true)]
        protected int lastEditor;
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
		/// <summary>
		/// GetKey adds version to the key only when GentleSettings.ConcurrencyControl is true; with
		/// that setting off, the key carries lid alone.
		/// </summary>
		[Concurrency, TableColumn("Version", NotNull=true)]
		protected int version;

		#endregion

		#region 构造函数
		/// <summary>
        /// Initializes a new instance of the WorkCityArea class for the new row.
		/// </summary>
        public WorkCityArea(int lid, int parentLid, string code, string name, int levelNumber, int line, string pinyin, string letterTag, int inactive, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version)
            : base(true)
		{
            // Every value, including lid, version and the audit columns, is stored exactly as
            // passed, with no checks or defaults. A null code, name, pinyin or letterTag replaces
            // the String.Empty initialisers.
            this.lid = lid;
            this.parentLid = parentLid;
            this.code = code;
            this.name = name;
            this.levelNumber = levelNumber;
            this.line = line;
            this.pinyin = pinyin;
            this.letterTag = letterTag;
            this.inactive = inactive;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
        /// Initializes a new instance of the WorkCityArea class
        /// for an already existing row. Note that this constructor is
        /// private. Persistent objects must be created using the Broker.
		/// </summary>
        private WorkCityArea()
            : base(true)
		{
		}
		#endregion

		#region 属性操作（从数据库中选择）		
        /// <summary>
        /// ID
        /// </summary>
        public System.Int32 Lid
        {
            // Lid has no setter. After construction it changes only through SetNewPrimaryKey, or
            // differs in a clone made by Copy.
            get { return lid; }
        }

        /// <summary>
        /// 上级地区ID
        /// </summary>
        public System.Int32 ParentLid
        {
            get { return parentLid; }
            set { parentLid = value; }
        }

        /// <summary>
        /// 地区代码(编码)
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 地区名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 级数
        /// </summary>
        public System.Int32 LevelNumber
        {
            get { return levelNumber; }
            set { levelNumber = value; }
        }

        /// <summary>
        /// 属地公司ID, 0属全国单位
        /// </summary>
        public System.Int32 Line
        {
            get { return line; }
            set { line = value; }
        }

        /// <summary>
        /// 拼音全拼
        /// </summary>
        public string Pinyin
        {
            get { return pinyin; }
            set { pinyin = value; }
        }

        /// <summary>
        /// 拼音首字母
        /// </summary>
        public string LetterTag
        {
            get { return letterTag; }
            set { letterTag = value; }
        }

        /// <summary>
        /// 是否停用0:正常1:停用
        /// </summary>
        public System.Int32 Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }

		/// <summary>
		/// 创建人
		/// </summary>
        public override System.Int32 Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
        public override System.DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}

		/// <summary>
		/// 最后编辑人
		/// </summary>
		public override System.Int32 LastEditor
		{
			get { return lastEditor; }
			set { lastEditor = value; }
		}

		/// <summary>
		/// 最后编辑时间
		/// </summary>
		public override System.DateTime LastEditTime
		{
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}

		/// <summary>
		/// 版本号
		/// </summary>
		public System.Int32 Version
		{
			get { return version; }
			set { version = value; }
		}
		#endregion

		#region Misc

        /// <summary>
        /// 得到对象副本
        /// </summary>
        public WorkCityArea Copy(int lid)
        {
            // Builds the clone through the private parameterless constructor, then assigns each
            // field. All fields are ints, strings or DateTimes, so the clone shares no mutable
            // state with the source.
            WorkCityArea copy = new WorkCityArea();
            copy.lid = lid;
            copy.parentLid = this.parentLid;
            copy.code = this.code;
            copy.name = this.name;
            copy.levelNumber = this.levelNumber;
            copy.line = this.line;
            copy.pinyin = this.pinyin;
            copy.letterTag = this.letterTag;
            copy.inactive = this.inactive;
            copy.creator = this.creator;
            copy.createTime = this.createTime;
            copy.lastEditor = this.lastEditor;
            copy.lastEditTime = this.lastEditTime;
            // Version and the four audit fields are carried over unchanged; only lid takes the new
            // value passed in.
            copy.version = this.version;
            
            return copy;                      
        }

        /// <summary>
        /// 设置新的主键值
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
		{
            // Replacing the key and clearing IsPersisted together make the framework see this
            // object as a row not yet stored under the new lid.
            this.lid = lid;
            // 需要持久化
			IsPersisted = false;
		}

        /// <summary>
        /// 得到主键对象
        /// </summary>
        public override Key GetKey()
        {
            // Example: lid 42 and version 3 give a key holding lid=42 and version=3 when
            // ConcurrencyControl is on. When it is off, the key holds lid=42 only.
            Key key = new Key("WorkCityArea", this.GetType(), true);
            key["lid"] = this.lid;

            if(Gentle.Framework.GentleSettings.ConcurrencyControl)
				key["version"] = this.version;
			return key;
        }
		#endregion
	}

	/// <summary>
	/// WorkCityArea 持久化代理
	/// </summary>
	public class WorkCityAreaPersister : PersistentBrokerBase<WorkCityArea>, IWorkCityAreaPersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{
			// Returns the same name as the TableName attribute on WorkCityArea.
			get { return "WorkCityArea"; }
		}

		/// <summary>
		/// 根据主键取得对象
		/// </summary>
		public WorkCityArea Retrieve(int lid)
		{
			// The lookup key holds lid only and never version, so retrieval does not depend on the
			// ConcurrencyControl setting.
			Key key = new Key(typeof(WorkCityArea), true, "lid", lid);
			return base.Retrieve(key);
		}

		/// <summary>
		/// 在事务中根据主键取得对象
		/// </summary>
		public WorkCityArea Retrieve(int lid, Transaction transaction)
		{
			// Builds the same key as the overload above, and runs the read inside the caller's
			// transaction.
			Key key = new Key(typeof(WorkCityArea), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		/// <summary>
		/// 根据主键删除对象
		/// </summary>
		public ResultObject Remove(int lid)
		{
			// Deletion keys on lid alone, so version is not part of this key even when
			// ConcurrencyControl is on.
			Key key = new Key(typeof(WorkCityArea), true, "lid", lid);
			return base.Remove(key);
		}

		/// <summary>
		/// 在事务中根据主键删除对象
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Transactional form of the delete above. This method neither commits nor rolls back
			// the transaction it is given.
			Key key = new Key(typeof(WorkCityArea), true, "lid", lid);
			return base.Remove(key, transaction);
		}
	}
}
