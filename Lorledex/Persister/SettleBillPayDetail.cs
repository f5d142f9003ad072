/*
 * Maps one payment row of the SettleBillPayDetail table, keyed by the bill number and the line
 * number together. Each row holds when the payment was made, the pay method, the money received
 * and a remark. The key fields are set only through the constructor, Copy or SetNewPrimaryKey; the
 * other columns have setters. GetKey produces the same two-entry key that
 * SettleBillPayDetailPersister builds.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    [Serializable()]
    [TableName("SettleBillPayDetail")]
    public class SettleBillPayDetail : PersistentEntity
    {
        #region Base properties
        [TableColumn("BillNumber", NotNull = true)]
        [PrimaryKey()]
        protected string billNumber = String.Empty;
        /// <summary>
        /// A payment's line number is unique only within one bill, because the primary key is the
        /// pair of bill number and line.
        /// </summary>
        [TableColumn("Line", NotNull = true)]
        [PrimaryKey()]
        protected int line;
        [TableColumn("PaidTime", NotNull = true)]
        protected DateTime paidTime;
        [TableColumn("PayMethodLid", NotNull = true)]
        protected int payMethodLid;
        /// <summary>
        /// Nothing here totals the money received across lines or compares it with any amount on
        /// the bill.
        /// </summary>
        [TableColumn("ReceivedMoney", NotNull = true)]
        protected decimal receivedMoney;
        [TableColumn("Remark", NotNull = true)]
        protected string remark = String.Empty;
        #endregion
        #region Base methods
        public SettleBillPayDetail(string billNumber, int line, DateTime paidTime, int payMethodLid, decimal receivedMoney, string remark)
            : base(true) {
            this.billNumber=billNumber;
            this.line=line;
            this.paidTime=paidTime;
            this.payMethodLid=payMethodLid;
            this.receivedMoney=receivedMoney;
            this.remark=remark;
        }

        private SettleBillPayDetail() : base(true) { }
        #endregion
        #region Custom properties

        public string BillNumber
        {
            get { return billNumber; }
        }

        public int Line
        {
            get { return line; }
        }

        public DateTime PaidTime
        {
            get { return paidTime; }
            set { paidTime = value; }
        }

        public int PayMethodLid
        {
            get { return payMethodLid; }
            set { payMethodLid = value; }
        }

        public decimal ReceivedMoney
        {
            get { return receivedMoney; }
            set { receivedMoney = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        #endregion
        #region Custom methods
        public SettleBillPayDetail Copy(string billNumber, int line)
        {
            SettleBillPayDetail entity = new SettleBillPayDetail();
            entity.billNumber = billNumber;
            entity.line = line;
            entity.paidTime = this.paidTime;
            entity.payMethodLid = this.payMethodLid;
            entity.receivedMoney = this.receivedMoney;
            entity.remark = this.remark;
            return entity;
        }

        /// <summary>
        /// Changes the key of this instance in place. Unlike the method of the same name on
        /// SettleBillLog, this one is not an override.
        /// </summary>
        public void SetNewPrimaryKey(string billNumber, int line)
        {
            this.billNumber = billNumber;
            this.line = line;
            // set IsPersisted false to ready for SaveOrUpdate to save it as new record.
            this.IsPersisted = false;
        }

        public override Key GetKey()
        {
            Key key = new Key("SettleBillPayDetail",this.GetType(),true);
            key["billNumber"] = billNumber;
            key["line"] = line;
            return key;
        }
        #endregion
    }
}
