/*
 * Maps a settlement bill header (table SettleBill, keyed by a bill number string and carrying an
 * integer version) and its charge lines (table SettleBillChargeDetail, keyed by bill number plus
 * assignment Lid) to Gentle entities, and provides a broker for the lines. A line refers to its
 * bill only by holding the same bill number value, so renaming a bill with SetNewPrimaryKey leaves
 * its lines under the old number; each line needs its own SetNewPrimaryKey or Copy. Both entity
 * types build their Gentle key in GetKey from the fields their PrimaryKey attributes mark, and the
 * broker builds matching keys from plain arguments. When GentleSettings.ConcurrencyControl is on,
 * the bill's key also carries its version.
 */
namespace Lorledex.Persister
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;
	
	[Serializable()]
	[TableName("SettleBill")]
	public class SettleBill : CommonBillEntity, IDataRowVersion
	{
		/// <summary>
		/// Primary key column. The BillNumber property only reads it and overrides the base bill
		/// type's member, so the number changes only through SetNewPrimaryKey or in a Copy.
		/// </summary>
		[PrimaryKey]
		[TableColumn("BillNumber", NotNull=true)]
		protected string billNumber = string.Empty;
		[TableColumn("ContractLid", NotNull=true)]
		protected int contractLid;
		[TableColumn("OrganizationLid", NotNull=true)]
		protected int organizationLid;
		[TableColumn("StartDate", NotNull=true)]
		protected DateTime startDate;
		[TableColumn("EndDate", NotNull=true)]
		protected DateTime endDate;
		[TableColumn("FixedChargeAmount", NotNull=true)]
		protected decimal fixedChargeAmount;
		[TableColumn("MonthReturnForegift", NotNull=true)]
		protected decimal monthReturnForegift;
		[TableColumn("WorkChargeTotalAmount", NotNull=true)]
		protected decimal workChargeTotalAmount;
		[TableColumn("ChargePaidState", NotNull=true)]
		protected int chargePaidState;
		[TableColumn("Remark", NotNull=true)]
		protected string remark = string.Empty;
		[TableColumn("State", NotNull=true)]
		protected int state;
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
		/// <summary>
		/// The checker and reviewer are plain ints, but their times are DateTime? columns with
		/// NotNull=false, so a bill can be stored with no check or review time.
		/// </summary>
		[TableColumn("Checker", NotNull=true)]
		protected int checker;
		[TableColumn("CheckTime", NotNull=false)]
		protected DateTime? checkTime;
		[TableColumn("Reviewer", NotNull=true)]
		protected int reviewer;
		[TableColumn("ReviewTime", NotNull=false)]
		protected DateTime? reviewTime;
		/// <summary>
		/// Marked with Gentle's Concurrency attribute. GetKey adds it to the key only when
		/// GentleSettings.ConcurrencyControl is on, and a key built that way matches only a row
		/// still at this version.
		/// </summary>
		[Concurrency]
		[TableColumn("Version", NotNull=true)]
		protected int version;

		/// <summary>
		/// No value is checked here: dates, amounts, states and the version are stored exactly as
		/// passed.
		/// </summary>
		public SettleBill(string billNumber, int contractLid, int organizationLid, DateTime startDate, DateTime endDate, decimal fixedChargeAmount, decimal monthReturnForegift, decimal workChargeTotalAmount, int chargePaidState, string remark, int state, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int checker, DateTime? checkTime, int reviewer, DateTime? reviewTime, int version) : base(true)
		{
			this.billNumber = billNumber;
			this.contractLid = contractLid;
			this.organizationLid = organizationLid;
			this.startDate = startDate;
			this.endDate = endDate;
			this.fixedChargeAmount = fixedChargeAmount;
			this.monthReturnForegift = monthReturnForegift;
			this.workChargeTotalAmount = workChargeTotalAmount;
			this.chargePaidState = chargePaidState;
			this.remark = remark;
			this.state = state;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.checker = checker;
			this.checkTime = checkTime;
			this.reviewer = reviewer;
			this.reviewTime = reviewTime;
			this.version = version;
		}
		
		/// <summary>
		/// Used by Copy to start from an empty bill: numbers start at zero, DateTime fields at
		/// DateTime.MinValue and the two nullable times at null until Copy fills them.
		/// </summary>
		private SettleBill() : base(true)	{}
		
		public override string BillNumber
		{
			get
			{
				return billNumber;
			}
		}
		public int ContractLid
		{
			get
			{
				return contractLid;
			}
			set
			{
				contractLid = value;
			}
		}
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
		public DateTime StartDate
		{
			get
			{
				return startDate;
			}
			set
			{
				startDate = value;
			}
		}
		public DateTime EndDate
		{
			get
			{
				return endDate;
			}
			set
			{
				endDate = value;
			}
		}
		public decimal FixedChargeAmount
		{
			get
			{
				return fixedChargeAmount;
			}
			set
			{
				fixedChargeAmount = value;
			}
		}
		public decimal MonthReturnForegift
		{
			get
			{
				return monthReturnForegift;
			}
			set
			{
				monthReturnForegift = value;
			}
		}
		public decimal WorkChargeTotalAmount
		{
			get
			{
				return workChargeTotalAmount;
			}
			set
			{
				workChargeTotalAmount = value;
			}
		}
		public int ChargePaidState
		{
			get
			{
				return chargePaidState;
			}
			set
			{
				chargePaidState = value;
			}
		}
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
		/// <summary>
		/// State, the creator and editor stamps and the check and review stamps override members of
		/// the base bill type, so code that works with that type reads and writes these columns
		/// through them.
		/// </summary>
		public override int State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
			}
		}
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
		public override int Checker
		{
			get
			{
				return checker;
			}
			set
			{
				checker = value;
			}
		}
		public override DateTime? CheckTime
		{
			get
			{
				return checkTime;
			}
			set
			{
				checkTime = value;
			}
		}
		public override int Reviewer
		{
			get
			{
				return reviewer;
			}
			set
			{
				reviewer = value;
			}
		}
		public override DateTime? ReviewTime
		{
			get
			{
				return reviewTime;
			}
			set
			{
				reviewTime = value;
			}
		}
		/// <summary>
		/// Publicly settable; whatever value is held here is what GetKey puts into the key when
		/// concurrency control is on.
		/// </summary>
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
		/// Duplicates the bill under a new number, carrying over every other column, including
		/// version, state and check and review stamps. For example, Copy("B2") on bill "B1" at
		/// version 3 gives bill "B2" at version 3 with the same amounts. Detail lines are not
		/// copied.
		/// </summary>
		public SettleBill Copy(string billNumber)
		{
			SettleBill erpSettleBill = new SettleBill();
			erpSettleBill.billNumber = billNumber;
			erpSettleBill.contractLid = contractLid;
			erpSettleBill.organizationLid = organizationLid;
			erpSettleBill.startDate = startDate;
			erpSettleBill.endDate = endDate;
			erpSettleBill.fixedChargeAmount = fixedChargeAmount;
			erpSettleBill.monthReturnForegift = monthReturnForegift;
			erpSettleBill.workChargeTotalAmount = workChargeTotalAmount;
			erpSettleBill.chargePaidState = chargePaidState;
			erpSettleBill.remark = remark;
			erpSettleBill.state = state;
			erpSettleBill.creator = creator;
			erpSettleBill.createTime = createTime;
			erpSettleBill.lastEditor = lastEditor;
			erpSettleBill.lastEditTime = lastEditTime;
			erpSettleBill.checker = checker;
			erpSettleBill.checkTime = checkTime;
			erpSettleBill.reviewer = reviewer;
			erpSettleBill.reviewTime = reviewTime;
			erpSettleBill.version = version;
			return erpSettleBill;
		}

		/// <summary>
		/// Overrides the base bill type's key setter. It changes the number and clears IsPersisted,
		/// so the entity counts as not yet stored under the new number; detail rows holding the old
		/// number keep it.
		/// </summary>
		public override void SetNewPrimaryKey(string billNumber)
		{
			this.billNumber = billNumber;
			this.IsPersisted = false;
		}
		
		/// <summary>
		/// Key entries are named after the fields billNumber and version. With ConcurrencyControl
		/// off, the key is the bill number alone. With it on, a bill at version 4 is keyed by its
		/// number and 4, so a row that has since moved to version 5 no longer matches.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("SettleBill", base.GetType(), true);
			key["billNumber"] = this.billNumber;
			if(GentleSettings.ConcurrencyControl)
				key["version"] = this.version;
			return key;
		}
	}

	/// <summary>
	/// One charge line of a settlement bill. It has no version column, and its SetNewPrimaryKey is
	/// a plain method that takes both key parts.
	/// </summary>
	[Serializable()]
	[TableName("SettleBillChargeDetail")]
	public class SettleBillChargeDetail : PersistentEntity
	{
		/// <summary>
		/// The two PrimaryKey columns together form the identity. Line is an ordinary column, so
		/// two details of one bill are told apart by assignment, not by line.
		/// </summary>
		[PrimaryKey]
		[TableColumn("BillNumber", NotNull=true)]
		protected string billNumber = string.Empty;
		[PrimaryKey]
		[TableColumn("AssignmentLid", NotNull=true)]
		protected int assignmentLid;
		[TableColumn("Line", NotNull=true)]
		protected int line;
		[TableColumn("TimeAmount", NotNull=true)]
		protected decimal timeAmount;
		[TableColumn("ChargeAmount", NotNull=true)]
		protected decimal chargeAmount;
		[TableColumn("ChargeAjustAmount", NotNull=true)]
		protected decimal chargeAjustAmount;
		[TableColumn("SalaryAmount", NotNull=true)]
		protected decimal salaryAmount;
		[TableColumn("SalaryAjustAmount", NotNull=true)]
		protected decimal salaryAjustAmount;
		[TableColumn("SalaryPaidWay", NotNull=true)]
		protected int salaryPaidWay;
		[TableColumn("Remark", NotNull=true)]
		protected string remark = string.Empty;

		public SettleBillChargeDetail(string billNumber, int assignmentLid, int line, decimal timeAmount, decimal chargeAmount, decimal chargeAjustAmount, decimal salaryAmount, decimal salaryAjustAmount, int salaryPaidWay, string remark) : base(true)
		{
			this.billNumber = billNumber;
			this.assignmentLid = assignmentLid;
			this.line = line;
			this.timeAmount = timeAmount;
			this.chargeAmount = chargeAmount;
			this.chargeAjustAmount = chargeAjustAmount;
			this.salaryAmount = salaryAmount;
			this.salaryAjustAmount = salaryAjustAmount;
			this.salaryPaidWay = salaryPaidWay;
			this.remark = remark;
		}
		
		/// <summary>
		/// Used only by Copy; amounts start at zero and the remark starts empty.
		/// </summary>
		private SettleBillChargeDetail() : base(true)	{}
		
		public string BillNumber
		{
			get
			{
				return billNumber;
			}
		}
		public int AssignmentLid
		{
			get
			{
				return assignmentLid;
			}
		}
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
		public decimal TimeAmount
		{
			get
			{
				return timeAmount;
			}
			set
			{
				timeAmount = value;
			}
		}
		public decimal ChargeAmount
		{
			get
			{
				return chargeAmount;
			}
			set
			{
				chargeAmount = value;
			}
		}
		public decimal ChargeAjustAmount
		{
			get
			{
				return chargeAjustAmount;
			}
			set
			{
				chargeAjustAmount = value;
			}
		}
		public decimal SalaryAmount
		{
			get
			{
				return salaryAmount;
			}
			set
			{
				salaryAmount = value;
			}
		}
		public decimal SalaryAjustAmount
		{
			get
			{
				return salaryAjustAmount;
			}
			set
			{
				salaryAjustAmount = value;
			}
		}
		public int SalaryPaidWay
		{
			get
			{
				return salaryPaidWay;
			}
			set
			{
				salaryPaidWay = value;
			}
		}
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
		public SettleBillChargeDetail Copy(string billNumber, int assignmentLid)
		{
			SettleBillChargeDetail erpSettleBillChargeDetail = new SettleBillChargeDetail();
			erpSettleBillChargeDetail.billNumber = billNumber;
			erpSettleBillChargeDetail.assignmentLid = assignmentLid;
			erpSettleBillChargeDetail.line = line;
			erpSettleBillChargeDetail.timeAmount = timeAmount;
			erpSettleBillChargeDetail.chargeAmount = chargeAmount;
			erpSettleBillChargeDetail.chargeAjustAmount = chargeAjustAmount;
			erpSettleBillChargeDetail.salaryAmount = salaryAmount;
			erpSettleBillChargeDetail.salaryAjustAmount = salaryAjustAmount;
			erpSettleBillChargeDetail.salaryPaidWay = salaryPaidWay;
			erpSettleBillChargeDetail.remark = remark;
			return erpSettleBillChargeDetail;
		}
		
		/// <summary>
		/// Sets both key parts together and clears IsPersisted; neither key property has a setter,
		/// so this and Copy are the only ways to rekey a line.
		/// </summary>
		public void SetNewPrimaryKey(string billNumber, int assignmentLid)
		{
			this.billNumber = billNumber;  
			this.assignmentLid = assignmentLid;
			this.IsPersisted = false;
		}
		
		/// <summary>
		/// The key carries both parts, named billNumber and assignmentLid, and no version part, so
		/// GentleSettings.ConcurrencyControl makes no difference here.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("SettleBillChargeDetail", base.GetType(), true);
			key["billNumber"] = this.billNumber;
			key["assignmentLid"] = this.assignmentLid;
			return key;
		}
	}
	
	/// <summary>
	/// Each method starts a key from the bill number and then adds assignmentLid, giving the same
	/// two-field key that SettleBillChargeDetail.GetKey produces.
	/// </summary>
	public class SettleBillChargeDetailPersister : PersistentBrokerBase<SettleBillChargeDetail>, ISettleBillChargeDetailPersister
	{
		public override string TableName
		{
			get
			{
				return @"SettleBillChargeDetail";
			}
		}

		/// <summary>
		/// This class has no one-argument Retrieve, so Retrieve(key) resolves to the inherited
		/// key-based overload, the same one the transaction overload calls through base.
		/// </summary>
		public SettleBillChargeDetail Retrieve(string billNumber, int assignmentLid)
		{
			Key key = new Key(typeof(SettleBillChargeDetail), true, "billNumber", billNumber);
			key["assignmentLid"] =  assignmentLid;
			return Retrieve(key);
		}
		public SettleBillChargeDetail Retrieve(string billNumber, int assignmentLid, Transaction transaction)
		{
			Key key = new Key(typeof(SettleBillChargeDetail), true, "billNumber", billNumber);
			key["assignmentLid"] =  assignmentLid;
			return base.Retrieve(key, transaction);
		}
		/// <summary>
		/// Remove(key) resolves the same way, to the inherited key-based Remove; the next overload
		/// removes within the caller's transaction.
		/// </summary>
		public ResultObject Remove(string billNumber, int assignmentLid)
		{
			Key key = new Key(typeof(SettleBillChargeDetail), true, "billNumber", billNumber);
			key["assignmentLid"] =  assignmentLid;
			return Remove(key);
		}
		public ResultObject Remove(string billNumber, int assignmentLid, Transaction transaction)
		{
			Key key = new Key(typeof(SettleBillChargeDetail), true, "billNumber", billNumber);
			key["assignmentLid"] =  assignmentLid;
			return base.Remove(key, transaction);
		}
	}
}
