/*
 * Maps one row of the MaidContracts table onto an object. Each protected field carries a Gentle
 * TableColumn attribute naming its column, Lid is marked as the primary key and Version as the
 * concurrency column. Instances are filled either by the full constructor or, inside the class, by
 * the private parameterless constructor that Copy uses before it assigns every field. Copy and
 * SetNewPrimaryKey both change the key: Copy does it on a new object, SetNewPrimaryKey in place.
 * GetKey turns the current lid, plus the version when Gentle's concurrency control is on, into the
 * Key used for lookups.
 */
#pragma warning restore 1591

using System;


using Gentle.Framework;
using Lorledex.Framework;


namespace Lorledex.Persister
{
	#region class: MaidContract

	/// <summary>
	/// Maid Contract
	/// </summary>
	[Serializable]
	[TableName("MaidContracts")]
	public class MaidContract : CommonDataEntity
	{
		#region members
	
		/// <summary>
		/// Primary key with no public setter, so after construction it changes only through Copy
		/// (on the new object) or SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid;

		[TableColumn("Xtype", NotNull = true)]
		protected int xtype;

		[TableColumn("ClientLid", NotNull = true)]
		protected int clientLid;

		[TableColumn("OrganizationLid", NotNull = true)]
		protected int organizationLid;

		[TableColumn("AssignedStoreLid", NotNull = true)]
		protected int assignedStoreLid;

		/// <summary>
		/// The String.Empty initializers hold only until a constructor or Copy assigns the field,
		/// and both store whatever value they get, including null, because no argument is checked.
		/// </summary>
		[TableColumn("ServiceContent", NotNull = true)]
		protected string serviceContent = String.Empty;

		[TableColumn("StartDate", NotNull = true)]
		protected DateTime startDate;

		[TableColumn("EndDate", NotNull = true)]
		protected DateTime endDate;

		/// <summary>
		/// Nullable because the column allows NULL (NotNull = false); MinSalary, MaxSalary and
		/// OrderTime follow the same pairing, while each NotNull = true column uses a non-nullable
		/// value type or a string.
		/// </summary>
		[TableColumn("LabourTestDate", NotNull = false)]
		protected DateTime? labourTestDate;

		[TableColumn("ServiceAddress", NotNull = true)]
		protected string serviceAddress = String.Empty;

		[TableColumn("ChargeType", NotNull = true)]
		protected int chargeType;

		[TableColumn("ChargePrice", NotNull = true)]
		protected decimal chargePrice;

		[TableColumn("UseReturnForegift", NotNull = true)]
		protected int useReturnForegift;

		[TableColumn("MonthReturnForegift", NotNull = true)]
		protected decimal monthReturnForegift;

		[TableColumn("FixedChargeAmount", NotNull = true)]
		protected decimal fixedChargeAmount;

		[TableColumn("AfterXMonth", NotNull = true)]
		protected int afterXMonth;

		[TableColumn("NewFixedCharge", NotNull = true)]
		protected decimal newFixedCharge;

		[TableColumn("MinSalary", NotNull = false)]
		protected decimal? minSalary;

		[TableColumn("MaxSalary", NotNull = false)]
		protected decimal? maxSalary;

		[TableColumn("PayableAgencyAmount", NotNull = true)]
		protected decimal payableAgencyAmount;

		[TableColumn("WorkerAgeLimit", NotNull = true)]
		protected string workerAgeLimit = String.Empty;

		[TableColumn("ReceiverLid", NotNull = true)]
		protected int receiverLid;

		[TableColumn("ForemanLid", NotNull = true)]
		protected int foremanLid;

		[TableColumn("AssignedHandlerLid", NotNull = true)]
		protected int assignedHandlerLid;

		[TableColumn("Comment", NotNull = true)]
		protected string comment = String.Empty;

		[TableColumn("Status", NotNull = true)]
		protected int status;

		[TableColumn("IsWait", NotNull = true)]
		protected int isWait;

		[TableColumn("ShareOption", NotNull = true)]
		protected int shareOption;

		[TableColumn("OrderTime", NotNull = false)]
		protected DateTime? orderTime;

		/// <summary>
		/// Creator, CreateTime, LastEditor and LastEditTime back properties that override
		/// CommonDataEntity members, so code written against the base type reads and writes these
		/// four columns.
		/// </summary>
		[TableColumn("Creator", NotNull = true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime;

		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime;

		/// <summary>
		/// Marked Concurrency as the row version column; GetKey adds it to the key only when
		/// GentleSettings.ConcurrencyControl is true.
		/// </summary>
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;


	
		#endregion

		#region Construction

		/// <summary>
		/// Takes one argument per column in field order and assigns each unchanged, including lid
		/// and version, so callers supply the key and version themselves; values such as an endDate
		/// before startDate or a minSalary above maxSalary are stored as given.
		/// </summary>
		public MaidContract( int lid,  int xtype,  int clientLid,  int organizationLid,  int assignedStoreLid, string serviceContent, DateTime startDate, DateTime endDate, DateTime? labourTestDate, string serviceAddress,  int chargeType, decimal chargePrice,  int useReturnForegift, decimal monthReturnForegift, decimal fixedChargeAmount,  int afterXMonth, decimal newFixedCharge, decimal? minSalary, decimal? maxSalary, decimal payableAgencyAmount, string workerAgeLimit,  int receiverLid,  int foremanLid,  int assignedHandlerLid, string comment,  int status,  int isWait,  int shareOption, DateTime? orderTime,  int creator, DateTime createTime,  int lastEditor, DateTime lastEditTime,  int version ) : base(true)
		{
			this.lid = lid; 
			this.xtype = xtype; 
			this.clientLid = clientLid; 
			this.organizationLid = organizationLid; 
			this.assignedStoreLid = assignedStoreLid; 
			this.serviceContent = serviceContent; 
			this.startDate = startDate; 
			this.endDate = endDate; 
			this.labourTestDate = labourTestDate; 
			this.serviceAddress = serviceAddress; 
			this.chargeType = chargeType; 
			this.chargePrice = chargePrice; 
			this.useReturnForegift = useReturnForegift; 
			this.monthReturnForegift = monthReturnForegift; 
			this.fixedChargeAmount = fixedChargeAmount; 
			this.afterXMonth = afterXMonth; 
			this.newFixedCharge = newFixedCharge; 
			this.minSalary = minSalary; 
			this.maxSalary = maxSalary; 
			this.payableAgencyAmount = payableAgencyAmount; 
			this.workerAgeLimit = workerAgeLimit; 
			this.receiverLid = receiverLid; 
			this.foremanLid = foremanLid; 
			this.assignedHandlerLid = assignedHandlerLid; 
			this.comment = comment; 
			this.status = status; 
			this.isWait = isWait; 
			this.shareOption = shareOption; 
			this.orderTime = orderTime; 
			this.creator = creator; 
			this.createTime = createTime; 
			this.lastEditor = lastEditor; 
			this.lastEditTime = lastEditTime; 
			this.version = version;
		}

		/// <summary>
		/// Copy uses this to create an empty instance before setting its fields one by one; it
		/// passes the same true to the base constructor as the full constructor does.
		/// </summary>
		private MaidContract() : base(true) {}

		#endregion

		#region Properties

		public int Lid
		{
			get{ return lid;}
		}

		public int Xtype
		{
			get{ return xtype;}
			set{ xtype = value;}
		}

		public int ClientLid
		{
			get{ return clientLid;}
			set{ clientLid = value;}
		}

		public int OrganizationLid
		{
			get{ return organizationLid;}
			set{ organizationLid = value;}
		}

		public int AssignedStoreLid
		{
			get{ return assignedStoreLid;}
			set{ assignedStoreLid = value;}
		}

		public string ServiceContent
		{
			get{ return serviceContent;}
			set{ serviceContent = value;}
		}

		public DateTime StartDate
		{
			get{ return startDate;}
			set{ startDate = value;}
		}

		public DateTime EndDate
		{
			get{ return endDate;}
			set{ endDate = value;}
		}

		public DateTime? LabourTestDate
		{
			get{ return labourTestDate;}
			set{ labourTestDate = value;}
		}

		public string ServiceAddress
		{
			get{ return serviceAddress;}
			set{ serviceAddress = value;}
		}

		public int ChargeType
		{
			get{ return chargeType;}
			set{ chargeType = value;}
		}

		public decimal ChargePrice
		{
			get{ return chargePrice;}
			set{ chargePrice = value;}
		}

		public int UseReturnForegift
		{
			get{ return useReturnForegift;}
			set{ useReturnForegift = value;}
		}

		public decimal MonthReturnForegift
		{
			get{ return monthReturnForegift;}
			set{ monthReturnForegift = value;}
		}

		public decimal FixedChargeAmount
		{
			get{ return fixedChargeAmount;}
			set{ fixedChargeAmount = value;}
		}

		public int AfterXMonth
		{
			get{ return afterXMonth;}
			set{ afterXMonth = value;}
		}

		public decimal NewFixedCharge
		{
			get{ return newFixedCharge;}
			set{ newFixedCharge = value;}
		}

		public decimal? MinSalary
		{
			get{ return minSalary;}
			set{ minSalary = value;}
		}

		public decimal? MaxSalary
		{
			get{ return maxSalary;}
			set{ maxSalary = value;}
		}

		public decimal PayableAgencyAmount
		{
			get{ return payableAgencyAmount;}
			set{ payableAgencyAmount = value;}
		}

		public string WorkerAgeLimit
		{
			get{ return workerAgeLimit;}
			set{ workerAgeLimit = value;}
		}

		public int ReceiverLid
		{
			get{ return receiverLid;}
			set{ receiverLid = value;}
		}

		public int ForemanLid
		{
			get{ return foremanLid;}
			set{ foremanLid = value;}
		}

		public int AssignedHandlerLid
		{
			get{ return assignedHandlerLid;}
			set{ assignedHandlerLid = value;}
		}

		public string Comment
		{
			get{ return comment;}
			set{ comment = value;}
		}

		public int Status
		{
			get{ return status;}
			set{ status = value;}
		}

		public int IsWait
		{
			get{ return isWait;}
			set{ isWait = value;}
		}

		public int ShareOption
		{
			get{ return shareOption;}
			set{ shareOption = value;}
		}

		public DateTime? OrderTime
		{
			get{ return orderTime;}
			set{ orderTime = value;}
		}

		public override int Creator
		{
			get{ return creator;}
			set{ creator = value;}
		}

		public override DateTime CreateTime
		{
			get{ return createTime;}
			set{ createTime = value;}
		}

		public override int LastEditor
		{
			get{ return lastEditor;}
			set{ lastEditor = value;}
		}

		public override DateTime LastEditTime
		{
			get{ return lastEditTime;}
			set{ lastEditTime = value;}
		}

		/// <summary>
		/// Setting this changes the version that GetKey places in the key when concurrency control
		/// is on.
		/// </summary>
		public int Version
		{
			get{ return version;}
			set{ version = value;}
		}



		#endregion

		#region public methods

		/// <summary>
		/// 多重化生成新MaidContract
		/// </summary>
		public MaidContract Copy(int lid)
		{
			// The new object comes from the private constructor rather than the full one, then
			// every field, including version, creator and the audit times, is copied from this
			// instance. Only lid takes the argument. Strings are shared references, but strings
			// are immutable, and the other fields are value types or nullable value types, so the
			// copy shares no mutable state with the source.
			MaidContract newObj = new MaidContract();

			// Only the key differs: copying a contract with lid 7 and version 3 through Copy(12)
			// gives lid 12 with version 3 and the same creator and times.
			newObj.lid = lid;
			newObj.xtype = xtype;
			newObj.clientLid = clientLid;
			newObj.organizationLid = organizationLid;
			newObj.assignedStoreLid = assignedStoreLid;
			newObj.serviceContent = serviceContent;
			newObj.startDate = startDate;
			newObj.endDate = endDate;
			newObj.labourTestDate = labourTestDate;
			newObj.serviceAddress = serviceAddress;
			newObj.chargeType = chargeType;
			newObj.chargePrice = chargePrice;
			newObj.useReturnForegift = useReturnForegift;
			newObj.monthReturnForegift = monthReturnForegift;
			newObj.fixedChargeAmount = fixedChargeAmount;
			newObj.afterXMonth = afterXMonth;
			newObj.newFixedCharge = newFixedCharge;
			newObj.minSalary = minSalary;
			newObj.maxSalary = maxSalary;
			newObj.payableAgencyAmount = payableAgencyAmount;
			newObj.workerAgeLimit = workerAgeLimit;
			newObj.receiverLid = receiverLid;
			newObj.foremanLid = foremanLid;
			newObj.assignedHandlerLid = assignedHandlerLid;
			newObj.comment = comment;
			newObj.status = status;
			newObj.isWait = isWait;
			newObj.shareOption = shareOption;
			newObj.orderTime = orderTime;
			newObj.creator = creator;
			newObj.createTime = createTime;
			newObj.lastEditor = lastEditor;
			newObj.lastEditTime = lastEditTime;
			newObj.version = version;

			return newObj;
		}

		public override void SetNewPrimaryKey(int lid)
		{
			// Re-keys this instance in place and clears IsPersisted, so it no longer counts as
			// stored under its old key. Unlike Copy, no new object is made, and every other field,
			// version included, stays as it is.
			this.lid = lid;
			IsPersisted = false;
		}

		public override Key GetKey()
		{
			// Uses this.GetType() rather than typeof(MaidContract), so an instance of a subclass
			// is keyed under its own runtime type.
			Key key = new Key("MaidContracts", this.GetType(), true);
	
			// Entry names are the field names in lower case ("lid", "version"), not the column
			// names "Lid" and "Version"; MaidContractPersister builds its keys with the same "lid"
			// name.
			key["lid"] = lid;

			// Example: with lid 42 and version 3 the key holds lid=42 and version=3 when
			// ConcurrencyControl is true, and only lid=42 when it is false.
			if( Gentle.Framework.GentleSettings.ConcurrencyControl ) 
			{
				key["version"] = version;
			}
	


			return key;                  
		}

		#endregion
	}

	#endregion
}
