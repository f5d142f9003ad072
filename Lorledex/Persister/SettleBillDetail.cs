/*
 * Maps one row of the SettleBillDetail table through Gentle attributes, keyed by the bill number
 * and the line number together. Every field is a NotNull column. The two key fields are set at
 * construction and exposed read-only, while the other columns have getters and setters. Copy
 * builds a new entity with a key the caller chooses and the same values. SetNewPrimaryKey rekeys
 * this instance in place and marks it unpersisted. GetKey rebuilds the same two-entry key that
 * SettleBillDetailPersister assembles for lookups and removals.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    [Serializable()]
    [TableName("SettleBillDetail")]
    public class SettleBillDetail : PersistentEntity
    {
        #region Base properties
        /// <summary>
        /// First half of the composite key. It starts as String.Empty rather than null, but the
        /// public constructor assigns whatever it is given, null included.
        /// </summary>
        [TableColumn("BillNumber", NotNull = true)]
        [PrimaryKey()]
        protected string billNumber = String.Empty;
        /// <summary>
        /// Second half of the composite key. Rows are unique only by bill number and line together,
        /// so the same line number can appear under different bills.
        /// </summary>
        [TableColumn("Line", NotNull = true)]
        [PrimaryKey()]
        protected int line;
        [TableColumn("AssignmentLid", NotNull = true)]
        protected int assignmentLid;
        [TableColumn("WorkDate", NotNull = true)]
        protected DateTime workDate;
        [TableColumn("StartTime", NotNull = true)]
        protected DateTime startTime;
        [TableColumn("EndTime", NotNull = true)]
        protected DateTime endTime;
        /// <summary>
        /// The amount is stored next to its unit in timeUnit. Nothing in this class converts
        /// between units or checks the amount against the span from startTime to endTime.
        /// </summary>
        [TableColumn("TimeAmount", NotNull = true)]
        protected decimal timeAmount;
        [TableColumn("TimeUnit", NotNull = true)]
        protected string timeUnit = String.Empty;
        /// <summary>
        /// The per-unit price and the total are separate columns, and this class never computes
        /// chargeAmount from chargePrice and timeAmount, so callers must keep them consistent. The
        /// same holds for salaryPrice and salaryAmount.
        /// </summary>
        [TableColumn("ChargePrice", NotNull = true)]
        protected decimal chargePrice;
        [TableColumn("SalaryPrice", NotNull = true)]
        protected decimal salaryPrice;
        [TableColumn("ChargeAmount", NotNull = true)]
        protected decimal chargeAmount;
        [TableColumn("SalaryAmount", NotNull = true)]
        protected decimal salaryAmount;
        #endregion
        #region Base methods
        /// <summary>
        /// Fills every column in one step. Because BillNumber and Line have no setters, this and
        /// SetNewPrimaryKey are the only public ways to set the key. No argument is checked.
        /// </summary>
        public SettleBillDetail(string billNumber, int line, int assignmentLid, DateTime workDate, DateTime startTime, DateTime endTime, decimal timeAmount, string timeUnit, decimal chargePrice, decimal salaryPrice, decimal chargeAmount, decimal salaryAmount)
            : base(true) {
            this.billNumber=billNumber;
            this.line=line;
            this.assignmentLid=assignmentLid;
            this.workDate=workDate;
            this.startTime=startTime;
            this.endTime=endTime;
            this.timeAmount=timeAmount;
            this.timeUnit=timeUnit;
            this.chargePrice=chargePrice;
            this.salaryPrice=salaryPrice;
            this.chargeAmount=chargeAmount;
            this.salaryAmount=salaryAmount;
        }

        /// <summary>
        /// Private and parameterless, so outside code cannot create an unkeyed entity with it. Copy
        /// uses it and then writes every field itself.
        /// </summary>
        private SettleBillDetail() : base(true) { }
        #endregion
        #region Custom properties

        /// <summary>
        /// Read-only. To change the key of a loaded row, call SetNewPrimaryKey, which also resets
        /// the persisted flag.
        /// </summary>
        public string BillNumber
        {
            get { return billNumber; }
        }

        public int Line
        {
            get { return line; }
        }

        public int AssignmentLid
        {
            get { return assignmentLid; }
            set { assignmentLid = value; }
        }

        public DateTime WorkDate
        {
            get { return workDate; }
            set { workDate = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public decimal TimeAmount
        {
            get { return timeAmount; }
            set { timeAmount = value; }
        }

        public string TimeUnit
        {
            get { return timeUnit; }
            set { timeUnit = value; }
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

        public decimal ChargeAmount
        {
            get { return chargeAmount; }
            set { chargeAmount = value; }
        }

        public decimal SalaryAmount
        {
            get { return salaryAmount; }
            set { salaryAmount = value; }
        }

        #endregion
        #region Custom methods
        public SettleBillDetail Copy(string billNumber, int line)
        {
            SettleBillDetail entity = new SettleBillDetail();
            entity.billNumber = billNumber;
            entity.line = line;
            entity.assignmentLid = this.assignmentLid;
            entity.workDate = this.workDate;
            entity.startTime = this.startTime;
            entity.endTime = this.endTime;
            entity.timeAmount = this.timeAmount;
            entity.timeUnit = this.timeUnit;
            entity.chargePrice = this.chargePrice;
            entity.salaryPrice = this.salaryPrice;
            entity.chargeAmount = this.chargeAmount;
            entity.salaryAmount = this.salaryAmount;
            return entity;
        }

        /// <summary>
        /// Rekeys this instance instead of creating a new one, so any other reference to it sees
        /// the new key as well.
        /// </summary>
        public void SetNewPrimaryKey(string billNumber, int line)
        {
            this.billNumber = billNumber;
            this.line = line;
            // set IsPersisted false to ready for SaveOrUpdate to save it as new record.
            this.IsPersisted = false;
        }

        /// <summary>
        /// Builds the key from the current field values, so after SetNewPrimaryKey it carries the
        /// new bill and line. The entry names billNumber and line match the ones
        /// SettleBillDetailPersister puts in its keys.
        /// </summary>
        public override Key GetKey()
        {
            Key key = new Key("SettleBillDetail",this.GetType(),true);
            key["billNumber"] = billNumber;
            key["line"] = line;
            return key;
        }
        #endregion
    }
}
