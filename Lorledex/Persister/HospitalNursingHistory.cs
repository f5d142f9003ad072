/*
 * Maps one row of the HospitalNursingHistory table through Gentle attributes. A row holds a bill
 * number, several lid references, bed and patient text, start and planned end dates, prices and a
 * status, alongside the shared audit columns. EndDate and NusingDays are the only columns declared
 * nullable, and they use nullable types to match. Lid is get-only, so Copy and SetNewPrimaryKey
 * are the ways to give a record another key, and GetKey adds Version to the key when concurrency
 * control is on.
 */
namespace Lorledex.Persister
{
	using System;
	using Gentle.Framework;
	using Lorledex.Framework;

	[Serializable]
	[TableName("HospitalNursingHistory")]
	public class HospitalNursingHistory: CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Takes all twenty-three column values in the same order as the fields and stores them
		/// unchecked. EndDate and NusingDays may be passed as null.
		/// </summary>
		public HospitalNursingHistory( int lid, string billNumber, int organizationLid, int hospitalLid, int inpatientAreaLid, int deptLid, int workerLid, string hospitalBedNumber, string patientName, DateTime startDate, DateTime planEndDate, DateTime? endDate, decimal chargePrice, decimal salaryPrice, decimal manageFeeRate, decimal? nusingDays, int status, string remark, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime,int version	): base(true) 
		{
			this.lid = lid;
			this.billNumber = billNumber;
			this.organizationLid = organizationLid;
			this.hospitalLid = hospitalLid;
			this.inpatientAreaLid = inpatientAreaLid;
			this.deptLid = deptLid;
			this.workerLid = workerLid;
			this.hospitalBedNumber = hospitalBedNumber;
			this.patientName = patientName;
			this.startDate = startDate;
			this.planEndDate = planEndDate;
			this.endDate = endDate;
			this.chargePrice = chargePrice;
			this.salaryPrice = salaryPrice;
			this.manageFeeRate = manageFeeRate;
			this.nusingDays = nusingDays;
			this.status = status;
			this.remark = remark;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		/// <summary>
		/// Private constructor used by Copy. Until Copy assigns them, dates sit at
		/// DateTime.MinValue, decimals at zero, nullables at null and strings at String.Empty.
		/// </summary>
		private HospitalNursingHistory() : base(true) {}

        /// <summary>
        /// Primary key; the Lid property exposes no setter.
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

        /// <summary>
        /// The String.Empty initializer only covers instances built by the private constructor. The
        /// public constructor and the setter store whatever string they receive, null included.
        /// </summary>
        [TableColumn("BillNumber", NotNull=true)]
        protected String billNumber = String.Empty;
        public string BillNumber
		{
			get
			{
				return billNumber;
			}
            set
            {
                billNumber = value;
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

        [TableColumn("InpatientAreaLid", NotNull=true)]
        protected int inpatientAreaLid;
        public int InpatientAreaLid
		{
			get
			{
				return inpatientAreaLid;
			}
            set
            {
                inpatientAreaLid = value;
            }
		}

        [TableColumn("DeptLid", NotNull=true)]
        protected int deptLid;
        public int DeptLid
		{
			get
			{
				return deptLid;
			}
            set
            {
                deptLid = value;
            }
		}

        [TableColumn("WorkerLid", NotNull=true)]
        protected int workerLid;
        public int WorkerLid
		{
			get
			{
				return workerLid;
			}
            set
            {
                workerLid = value;
            }
		}

        [TableColumn("HospitalBedNumber", NotNull=true)]
        protected String hospitalBedNumber = String.Empty;
        public string HospitalBedNumber
		{
			get
			{
				return hospitalBedNumber;
			}
            set
            {
                hospitalBedNumber = value;
            }
		}

        [TableColumn("PatientName", NotNull=true)]
        protected String patientName = String.Empty;
        public string PatientName
		{
			get
			{
				return patientName;
			}
            set
            {
                patientName = value;
            }
		}

        /// <summary>
        /// StartDate and PlanEndDate are non-nullable and NotNull, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [TableColumn("StartDate", NotNull=true)]
        protected DateTime startDate;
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

        [TableColumn("PlanEndDate", NotNull=true)]
        protected DateTime planEndDate;
        public DateTime PlanEndDate
		{
			get
			{
				return planEndDate;
			}
            set
            {
                planEndDate = value;
            }
		}

        /// <summary>
        /// NotNull=false together with DateTime? lets this column hold no value. EndDate stays null
        /// until it is assigned, whereas PlanEndDate always has a date.
        /// </summary>
        [TableColumn("EndDate", NotNull=false)]
        protected DateTime? endDate;
        public DateTime? EndDate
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

        /// <summary>
        /// ChargePrice, SalaryPrice and ManageFeeRate are stored exactly as given; this class
        /// derives no amount or rate from them.
        /// </summary>
        [TableColumn("ChargePrice", NotNull=true)]
        protected decimal chargePrice;
        public decimal ChargePrice
		{
			get
			{
				return chargePrice;
			}
            set
            {
                chargePrice = value;
            }
		}

        [TableColumn("SalaryPrice", NotNull=true)]
        protected decimal salaryPrice;
        public decimal SalaryPrice
		{
			get
			{
				return salaryPrice;
			}
            set
            {
                salaryPrice = value;
            }
		}

        [TableColumn("ManageFeeRate", NotNull=true)]
        protected decimal manageFeeRate;
        public decimal ManageFeeRate
		{
			get
			{
				return manageFeeRate;
			}
            set
            {
                manageFeeRate = value;
            }
		}

        /// <summary>
        /// Nullable like EndDate; the explicit null initializer matches the default that a decimal?
        /// field would get anyway.
        /// </summary>
        [TableColumn("NusingDays", NotNull=false)]
        protected decimal? nusingDays = null;
        public decimal? NusingDays
		{
			get
			{
				return nusingDays;
			}
            set
            {
                nusingDays = value;
            }
		}

        /// <summary>
        /// Status is a plain int, with no values or transitions enforced here.
        /// </summary>
        [TableColumn("Status", NotNull=true)]
        protected int status;
        public int Status
		{
			get
			{
				return status;
			}
            set
            {
                status = value;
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

        /// <summary>
        /// These audit properties override base-class members, so code working through
        /// CommonDataEntity reads and writes these same fields.
        /// </summary>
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

        /// <summary>
        /// Concurrency-flagged column. GetKey reads it, and Copy carries it over unchanged, so a
        /// copy starts with the source's version rather than a reset one.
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
        /// Copy(30) on a record with lid 21, EndDate null and version 4 gives a new record with lid
        /// 30, EndDate still null and version 4, with all other fields equal and string fields
        /// pointing at the same string instances as the source.
        /// </summary>
        public HospitalNursingHistory Copy( int lid)
		{
			HospitalNursingHistory tmp= new HospitalNursingHistory();
			tmp.lid = lid;
			tmp.billNumber = billNumber;
			tmp.organizationLid = organizationLid;
			tmp.hospitalLid = hospitalLid;
			tmp.inpatientAreaLid = inpatientAreaLid;
			tmp.deptLid = deptLid;
			tmp.workerLid = workerLid;
			tmp.hospitalBedNumber = hospitalBedNumber;
			tmp.patientName = patientName;
			tmp.startDate = startDate;
			tmp.planEndDate = planEndDate;
			tmp.endDate = endDate;
			tmp.chargePrice = chargePrice;
			tmp.salaryPrice = salaryPrice;
			tmp.manageFeeRate = manageFeeRate;
			tmp.nusingDays = nusingDays;
			tmp.status = status;
			tmp.remark = remark;
			tmp.creator = creator;
			tmp.createTime = createTime;
			tmp.lastEditor = lastEditor;
			tmp.lastEditTime = lastEditTime;
			tmp.version = version;
			return tmp;
		}
		/// <summary>
		/// Gives this record the new lid in place and clears IsPersisted; the version and all other
		/// fields are kept as they were.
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
			Key key = new Key("HospitalNursingHistory", GetType(), true);
			key["lid"] = this.lid;

			// For lid 21 and version 4, the key holds lid 21 plus version 4 when concurrency
			// control is on, and lid 21 alone when it is off.
			if (GentleSettings.ConcurrencyControl)
			{
				// Concurrency checking is on, so add the version to the key.
				key["version"] = this.version;
			}
			return key;
		}



	}
}
