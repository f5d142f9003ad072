/*
 * Maps one row of the HospitalNursingSalary table to an object through Gentle's attribute mapping:
 * each protected field carries its column name and nullability, Lid is the primary key and Version
 * is the concurrency column. The public constructor fills every field from values the caller
 * supplies. Copy uses the private parameterless constructor to build a duplicate under a different
 * key. GetKey and SetNewPrimaryKey tie the object to its row: the first builds the lookup key from
 * lid, and from version when concurrency control is on, and the second moves the object onto a new
 * lid.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
    [Serializable]
    [TableName("HospitalNursingSalary")]
    public class HospitalNursingSalary : CommonDataEntity, IDataRowVersion
    {
        /// <summary>
        /// Primary key; it has no public setter, so only the constructor, Copy or SetNewPrimaryKey
        /// can change it.
        /// </summary>
        [PrimaryKey][TableColumn("Lid",NotNull = true)]
        protected int lid = default(int);

        [TableColumn("NursingLid",NotNull = true)]
        protected int nursingLid = default(int);

        [TableColumn("StartDate",NotNull = true)]
        protected DateTime startDate = default(DateTime);

        [TableColumn("EndDate",NotNull = true)]
        protected DateTime endDate = default(DateTime);

        /// <summary>
        /// The TableColumn string is what binds this field to its database column, so the field or
        /// property can be renamed freely as long as this string stays as it is.
        /// </summary>
        [TableColumn("NusingDays",NotNull = true)]
        protected decimal nusingDays = default(decimal);

        [TableColumn("ChargePrice",NotNull = true)]
        protected decimal chargePrice = default(decimal);

        [TableColumn("SalaryPrice",NotNull = true)]
        protected decimal salaryPrice = default(decimal);

        [TableColumn("ManageFeeRate",NotNull = true)]
        protected decimal manageFeeRate = default(decimal);

        [TableColumn("PayableChargeAmount",NotNull = true)]
        protected decimal payableChargeAmount = default(decimal);

        /// <summary>
        /// Nullable to match NotNull = false, so a null here is kept apart from a stored amount of
        /// 0.
        /// </summary>
        [TableColumn("PaidChargeAmount",NotNull = false)]
        protected decimal? paidChargeAmount = null;

        [TableColumn("ChargePaidState",NotNull = true)]
        protected int chargePaidState = default(int);

        [TableColumn("ChargePaidWay",NotNull = true)]
        protected int chargePaidWay = default(int);

        [TableColumn("PayableSalaryAmount",NotNull = true)]
        protected decimal payableSalaryAmount = default(decimal);

        /// <summary>
        /// Nullable for the same reason as paidChargeAmount: null and 0 are different states for
        /// this column.
        /// </summary>
        [TableColumn("PaidSalaryAmount",NotNull = false)]
        protected decimal? paidSalaryAmount = null;

        [TableColumn("SalaryPaidState",NotNull = true)]
        protected int salaryPaidState = default(int);

        [TableColumn("SalaryPaidWay",NotNull = true)]
        protected int salaryPaidWay = default(int);

        [TableColumn("Status",NotNull = true)]
        protected int status = default(int);

        /// <summary>
        /// Starts as string.Empty rather than null, so a new object already holds a value for this
        /// NotNull column.
        /// </summary>
        [TableColumn("Remark",NotNull = true)]
        protected string remark = string.Empty;

        [TableColumn("Creator",NotNull = true)]
        protected int creator = default(int);

        [TableColumn("CreateTime",NotNull = true)]
        protected DateTime createTime = default(DateTime);

        [TableColumn("LastEditor",NotNull = true)]
        protected int lastEditor = default(int);

        [TableColumn("LastEditTime",NotNull = true)]
        protected DateTime lastEditTime = default(DateTime);

        /// <summary>
        /// Marked as the concurrency column; GetKey adds it to the key only when
        /// GentleSettings.ConcurrencyControl is on.
        /// </summary>
        [Concurrency][TableColumn("Version",NotNull = true)]
        protected int version = default(int);


        /// <summary>
        /// Assigns every mapped field, lid and version included, straight from the arguments;
        /// nothing is validated or derived, so amounts such as PayableChargeAmount are stored
        /// exactly as passed and are not computed from price and days.
        /// </summary>
        public HospitalNursingSalary(int lid, int nursingLid, DateTime startDate, DateTime endDate, decimal nusingDays, decimal chargePrice, decimal salaryPrice, decimal manageFeeRate, decimal payableChargeAmount, decimal? paidChargeAmount, int chargePaidState, int chargePaidWay, decimal payableSalaryAmount, decimal? paidSalaryAmount, int salaryPaidState, int salaryPaidWay, int status, string remark, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version)
            : base(true)
        {
            this.lid = lid;
            this.nursingLid = nursingLid;
            this.startDate = startDate;
            this.endDate = endDate;
            this.nusingDays = nusingDays;
            this.chargePrice = chargePrice;
            this.salaryPrice = salaryPrice;
            this.manageFeeRate = manageFeeRate;
            this.payableChargeAmount = payableChargeAmount;
            this.paidChargeAmount = paidChargeAmount;
            this.chargePaidState = chargePaidState;
            this.chargePaidWay = chargePaidWay;
            this.payableSalaryAmount = payableSalaryAmount;
            this.paidSalaryAmount = paidSalaryAmount;
            this.salaryPaidState = salaryPaidState;
            this.salaryPaidWay = salaryPaidWay;
            this.status = status;
            this.remark = remark;
            this.creator = creator;
            this.createTime = createTime;
            this.lastEditor = lastEditor;
            this.lastEditTime = lastEditTime;
            this.version = version;
        }

        /// <summary>
        /// Within this file only Copy calls it; every field keeps its initializer value until Copy
        /// overwrites it.
        /// </summary>
        private HospitalNursingSalary()
            : base(true)
        { }

        /// <summary>
        /// Read-only, so the key can change only through SetNewPrimaryKey, which also resets
        /// IsPersisted.
        /// </summary>
        public int Lid
        {
            get { return lid; }
        }

        public int NursingLid
        {
            get { return nursingLid; }

            set { nursingLid = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }

        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public decimal NusingDays
        {
            get { return nusingDays; }
            set { nusingDays = value; }
        }

        public decimal ChargePrice
        {
            get { return chargePrice; }
            set { chargePrice = value; }
        }

        public decimal SalaryPrice
        {
            get { return salaryPrice; }
            set { salaryPrice = value; }
        }

        public decimal ManageFeeRate
        {
            get { return manageFeeRate; }
            set { manageFeeRate = value; }
        }

        public decimal PayableChargeAmount
        {
            get { return payableChargeAmount; }
            set { payableChargeAmount = value; }
        }

        public decimal? PaidChargeAmount
        {
            get { return paidChargeAmount; }
            set { paidChargeAmount = value; }
        }

        public int ChargePaidState
        {
            get { return chargePaidState; }
            set { chargePaidState = value; }
        }

        public int ChargePaidWay
        {
            get { return chargePaidWay; }
            set { chargePaidWay = value; }
        }

        public decimal PayableSalaryAmount
        {
            get { return payableSalaryAmount; }
            set { payableSalaryAmount = value; }
        }

        public decimal? PaidSalaryAmount
        {
            get { return paidSalaryAmount; }
            set { paidSalaryAmount = value; }
        }

        public int SalaryPaidState
        {
            get { return salaryPaidState; }
            set { salaryPaidState = value; }
        }

        public int SalaryPaidWay
        {
            get { return salaryPaidWay; }
            set { salaryPaidWay = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// These audit properties override base members, so base-class code reading Creator,
        /// CreateTime, LastEditor or LastEditTime gets this object's own fields.
        /// </summary>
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

        /// <summary>
        /// Because this setter is public, callers can change the value that GetKey places in the
        /// key when concurrency control is on.
        /// </summary>
        public int Version
        {
            get { return version; }
            set { version = value; }
        }


        /// <summary>
        /// Duplicates every mapped field into a new object but gives it the supplied lid. For
        /// example, Copy(42) on the object with lid 7 returns an object with lid 42 and otherwise
        /// identical values, version included. Because fields are assigned one by one, a newly
        /// added column must also be added here, or the copy keeps that field's default.
        /// </summary>
        public HospitalNursingSalary Copy(int lid)
        {
            var copy = new HospitalNursingSalary();
            copy.lid = lid;
            copy.nursingLid = this.nursingLid;
            copy.startDate = this.startDate;
            copy.endDate = this.endDate;
            copy.nusingDays = this.nusingDays;
            copy.chargePrice = this.chargePrice;
            copy.salaryPrice = this.salaryPrice;
            copy.manageFeeRate = this.manageFeeRate;
            copy.payableChargeAmount = this.payableChargeAmount;
            copy.paidChargeAmount = this.paidChargeAmount;
            copy.chargePaidState = this.chargePaidState;
            copy.chargePaidWay = this.chargePaidWay;
            copy.payableSalaryAmount = this.payableSalaryAmount;
            copy.paidSalaryAmount = this.paidSalaryAmount;
            copy.salaryPaidState = this.salaryPaidState;
            copy.salaryPaidWay = this.salaryPaidWay;
            copy.status = this.status;
            copy.remark = this.remark;
            copy.creator = this.creator;
            copy.createTime = this.createTime;
            copy.lastEditor = this.lastEditor;
            copy.lastEditTime = this.lastEditTime;
            copy.version = this.version;
            return copy;
        }

        /// <summary>
        /// Unlike Copy, this changes the object in place: it points the object at another key and
        /// clears IsPersisted, so the object is no longer flagged as stored.
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;
            this.IsPersisted = false;
        }

        /// <summary>
        /// Builds the Gentle key for this row from the table name, the runtime type and lid.
        /// </summary>
        public override Key GetKey()
        {
            Key key = new Key("HospitalNursingSalary", this.GetType(), true);
            key["lid"] = this.lid;

            // With concurrency control on, version joins the key. A key taken from an object
            // loaded at version 3 then differs from one taken at version 4, even though lid is the
            // same.
            if (GentleSettings.ConcurrencyControl)
            {
                key["version"] = this.version;
            }
            return key;


        }
    }
}
