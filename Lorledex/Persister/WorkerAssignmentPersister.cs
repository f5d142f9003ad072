/*
 * Maps one row of the WorkerAssignment table to a Gentle persistent object, and supplies a broker
 * that loads and deletes such rows by their integer lid. The row ties a contract, a worker, a
 * possible replacement and a foreman to a date range and to charge and salary amounts, plus audit
 * columns and a version number. Objects are built through the public constructor or cloned with
 * Copy. SetNewPrimaryKey marks an object as not yet persisted. GetKey always keys on "lid", and
 * adds "version" only when Gentle's global concurrency control is on. The broker's Retrieve and
 * Remove overloads key on lid alone, with or without a caller's transaction.
 */
using System;
using System.Data.SqlTypes;
using Gentle.Framework;

using Lorledex.Schema;
using Lorledex.Framework;

namespace Lorledex.Persister 
{
	/// <summary>
	/// Class that represents the table WorkerAssignment
	/// </summary>
    [TableName("WorkerAssignment")]
	[Serializable]
	public class WorkerAssignment : CommonDataEntity,IDataRowVersion
	{		
		#region 成员变量
		// Member variables
        [TableColumn("Lid", NotNull = true), PrimaryKey]
        protected int lid;
        /// <summary>
        /// contractLid, workerLid, replaceLid and foremanLid are plain ints. This class does not
        /// check that the rows they point to exist.
        /// </summary>
        [TableColumn("ContractLid", NotNull = true)]
        protected int contractLid;
        [TableColumn("WorkerLid", NotNull = true)]
        protected int workerLid;
        [TableColumn("ReplaceLid", NotNull = true)]
        protected int replaceLid;
        [TableColumn("ForemanLid", NotNull = true)]
        protected int foremanLid;
        /// <summary>
        /// LabourTestDate is the only column here without NotNull, and it is held as DateTime? so a
        /// row may leave it empty. Every other date is a non-nullable DateTime.
        /// </summary>
        [TableColumn("LabourTestDate")]
        protected DateTime? labourTestDate;
        /// <summary>
        /// workerStartDate and workerEndDate are assigned independently, and this class enforces no
        /// ordering between them.
        /// </summary>
        [TableColumn("WorkerStartDate", NotNull = true)]
        protected DateTime workerStartDate;
        [TableColumn("WorkerEndDate", NotNull = true)]
        protected DateTime workerEndDate;
        [TableColumn("ChargeType", NotNull = true)]
        protected int chargeType;
        /// <summary>
        /// chargePrice, salaryPrice and payableAgencyAmount are decimal, so amounts keep exact
        /// decimal digits rather than binary floating-point approximations.
        /// </summary>
        [TableColumn("ChargePrice", NotNull = true)]
        protected decimal chargePrice;
        [TableColumn("SalaryPrice", NotNull = true)]
        protected decimal salaryPrice;
        [TableColumn("PayableAgencyAmount", NotNull = true)]
        protected decimal payableAgencyAmount;
        /// <summary>
        /// comment starts as String.Empty for the NotNull column, but the constructor and setter
        /// store whatever they are given, null included.
        /// </summary>
        [TableColumn("Comment", NotNull = true)]
        protected string comment = String.Empty;
        [TableColumn("Status", NotNull = true)]
        protected int status;
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull=true)]
        protected int lastEditor;
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
		/// <summary>
		/// Concurrency marks version as the column used for optimistic checks. GetKey includes it
		/// only when GentleSettings.ConcurrencyControl is true.
		/// </summary>
		[Concurrency, TableColumn("Version", NotNull=true)]
		protected int version;

		#endregion

		#region 构造函数
		/// <summary>
        /// Initializes a new instance of the WorkerAssignment class for the new row.
		/// </summary>
        public WorkerAssignment(int lid, int contractLid, int workerLid, int replaceLid, int foremanLid, DateTime? labourTestDate, DateTime workerStartDate, DateTime workerEndDate, int chargeType, decimal chargePrice, decimal salaryPrice, decimal payableAgencyAmount, string comment, int status, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version)
            : base(true)
		{
            // Every argument, including lid, version and the audit values, is stored as passed,
            // with no validation or defaults applied.
            this.lid = lid;
            this.contractLid = contractLid;
            this.workerLid = workerLid;
            this.replaceLid = replaceLid;
            this.foremanLid = foremanLid;
            // A null labourTestDate is kept as null, which matches the nullable column above.
            this.labourTestDate = labourTestDate;
            this.workerStartDate = workerStartDate;
            this.workerEndDate = workerEndDate;
            this.chargeType = chargeType;
            this.chargePrice = chargePrice;
            this.salaryPrice = salaryPrice;
            this.payableAgencyAmount = payableAgencyAmount;
            this.comment = comment;
            this.status = status;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
        /// Initializes a new instance of the WorkerAssignment class
        /// for an already existing row. Note that this constructor is
        /// private. Persistent objects must be created using the Broker.
		/// </summary>
        private WorkerAssignment()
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
            // Lid is read-only here. It changes only through SetNewPrimaryKey, or differs in a
            // clone made by Copy.
            get { return lid; }
        }

        /// <summary>
        /// 合同ID<<RP_Contract.Lid
        /// </summary>
        public System.Int32 ContractLid
        {
            get { return contractLid; }
            set { contractLid = value; }
        }

        /// <summary>
        /// 指派工ID<<BD_WorkerMain.Lid (技能ID<<BD_Worker.Lid)
        /// </summary>
        public System.Int32 WorkerLid
        {
            get { return workerLid; }
            set { workerLid = value; }
        }

        /// <summary>
        /// 替换的工人ID 0代表未替换
        /// </summary>
        public System.Int32 ReplaceLid
        {
            get { return replaceLid; }
            set { replaceLid = value; }
        }

        /// <summary>
        /// 车间主任ID<<BD_Worker.Lid
        /// </summary>
        public System.Int32 ForemanLid
        {
            get { return foremanLid; }
            set { foremanLid = value; }
        }

        /// <summary>
        /// 劳动复合时间
        /// </summary>
        public System.DateTime? LabourTestDate
        {
            // Returns null when no date is set, so callers must check HasValue before reading
            // Value.
            get { return labourTestDate; }
            set { labourTestDate = value; }
        }

        /// <summary>
        /// 指派开始时间
        /// </summary>
        public System.DateTime WorkerStartDate
        {
            get { return workerStartDate; }
            set { workerStartDate = value; }
        }

        /// <summary>
        /// 指派结束时间
        /// </summary>
        public System.DateTime WorkerEndDate
        {
            get { return workerEndDate; }
            set { workerEndDate = value; }
        }

        /// <summary>
        /// 计费方式ID, 来自统一编码表RP_Distribution中16:扣管理费; 17:扣服务费
        /// </summary>
        public System.Int32 ChargeType
        {
            get { return chargeType; }
            set { chargeType = value; }
        }

        /// <summary>
        /// 占比，来自合同表机构担任工种所占比
        /// </summary>
        public System.Decimal ChargePrice
        {
            get { return chargePrice; }
            set { chargePrice = value; }
        }

        /// <summary>
        /// 劳动合同工资
        /// </summary>
        public System.Decimal SalaryPrice
        {
            get { return salaryPrice; }
            set { salaryPrice = value; }
        }

        /// <summary>
        /// 占比，来自合同表机构担任工种所占比
        /// </summary>
        public System.Decimal PayableAgencyAmount
        {
            get { return payableAgencyAmount; }
            set { payableAgencyAmount = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public System.String Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// 计费状态0:正常，1:停用
        /// </summary>
        public System.Int32 Status
        {
            get { return status; }
            set { status = value; }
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
        public WorkerAssignment Copy(int lid)
        {
            // Creates the clone through the private parameterless constructor and then copies the
            // fields one by one. Adding a column means adding a line here too, or the clone
            // silently keeps that field's default.
            WorkerAssignment copy = new WorkerAssignment();
            copy.lid = lid;
            copy.contractLid = this.contractLid;
            copy.workerLid = this.workerLid;
            copy.replaceLid = this.replaceLid;
            copy.foremanLid = this.foremanLid;
            // The nullable date is copied as a value, so a null date stays null in the clone.
            copy.labourTestDate = this.labourTestDate;
            copy.workerStartDate = this.workerStartDate;
            copy.workerEndDate = this.workerEndDate;
            copy.chargeType = this.chargeType;
            copy.chargePrice = this.chargePrice;
            copy.salaryPrice = this.salaryPrice;
            copy.payableAgencyAmount = this.payableAgencyAmount;
            copy.comment = this.comment;
            copy.status = this.status;
            copy.creator = this.creator;
            copy.createTime = this.createTime;
            copy.lastEditor = this.lastEditor;
            copy.lastEditTime = this.lastEditTime;
            // Version and the audit fields are copied unchanged; only lid takes the new value
            // passed in.
            copy.version = this.version;
            
            return copy;                      
        }

        /// <summary>
        /// 设置新的主键值
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
		{
            // Setting the new key and clearing IsPersisted together make the framework see this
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
            // The key is named after this table and this object's runtime type, and its entries
            // use the lowercase member names.
            Key key = new Key("WorkerAssignment", this.GetType(), true);
            key["lid"] = this.lid;

            // Example: lid 7 and version 2 give a key of lid=7 and version=2 when
            // ConcurrencyControl is on. When it is off, the key is just lid=7.
            if(Gentle.Framework.GentleSettings.ConcurrencyControl)
				key["version"] = this.version;
			return key;
        }
		#endregion
	}

	/// <summary>
	/// WorkerAssignment 持久化代理
	/// </summary>
	public class WorkerAssignmentPersister : PersistentBrokerBase<WorkerAssignment>, IWorkerAssignmentPersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{
			// Returns the same name as the TableName attribute on WorkerAssignment.
			get { return "WorkerAssignment"; }
		}

		/// <summary>
		/// 根据主键取得对象
		/// </summary>
		public WorkerAssignment Retrieve(int lid)
		{
			// The lookup key holds lid only, so retrieval never depends on the version value or
			// the ConcurrencyControl setting.
			Key key = new Key(typeof(WorkerAssignment), true, "lid", lid);
			return base.Retrieve(key);
		}

		/// <summary>
		/// 在事务中根据主键取得对象
		/// </summary>
		public WorkerAssignment Retrieve(int lid, Transaction transaction)
		{
			// Builds the same key as the overload above, and runs the read inside the caller's
			// transaction.
			Key key = new Key(typeof(WorkerAssignment), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		/// <summary>
		/// 根据主键删除对象
		/// </summary>
		public ResultObject Remove(int lid)
		{
			// Deletion keys on lid alone, so version is not included here even when
			// ConcurrencyControl is on.
			Key key = new Key(typeof(WorkerAssignment), true, "lid", lid);
			return base.Remove(key);
		}

		/// <summary>
		/// 在事务中根据主键删除对象
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Transactional form of the delete above. This method neither commits nor rolls back
			// the transaction it receives.
			Key key = new Key(typeof(WorkerAssignment), true, "lid", lid);
			return base.Remove(key, transaction);
		}
	}
}
