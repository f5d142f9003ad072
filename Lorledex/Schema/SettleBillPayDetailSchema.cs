/*
 * Supplies the names of the SettleBillPayDetail columns for building queries. Each property
 * returns the bare name. Each pair of GetX methods returns the name through SchemaBase's
 * QuoteField, with the parameterless form always passing needPrefix as true. The constructors
 * forward the alias and provider to SchemaBase, and the shorter ones default to a null provider
 * and an empty alias.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable()]
    public class SettleBillPayDetailSchema : SchemaBase
    {
        #region Custom properties
        public override String TableName
        {
            get {return "SettleBillPayDetail";}
        }

        public SettleBillPayDetailSchema(string alias, IGentleProvider provider)
            : base(alias, provider) {}

        public SettleBillPayDetailSchema(string alias) : this(alias, null) {}

        public SettleBillPayDetailSchema() : this(String.Empty, null) {}

        /// <summary>
        /// BillNumber and Line together name the two-column key of SettleBillPayDetail.
        /// </summary>
        public string BillNumber
        {
            get { return "BillNumber"; }
        }

        public string Line
        {
            get { return "Line"; }
        }

        public string PaidTime
        {
            get { return "PaidTime"; }
        }

        public string PayMethodLid
        {
            get { return "PayMethodLid"; }
        }

        public string ReceivedMoney
        {
            get { return "ReceivedMoney"; }
        }

        public string Remark
        {
            get { return "Remark"; }
        }


        #endregion
        #region Custom Methods
        /// <summary>
        /// Quoted form of the name. The parameterless overload below always passes needPrefix as
        /// true.
        /// </summary>
        public string GetBillNumber(bool needPrefix)
        {
            return QuoteField( "BillNumber" , needPrefix);
        }

        public string GetBillNumber()
        {
            return GetBillNumber(true);
        }

        public string GetLine(bool needPrefix)
        {
            return QuoteField( "Line" , needPrefix);
        }

        public string GetLine()
        {
            return GetLine(true);
        }

        public string GetPaidTime(bool needPrefix)
        {
            return QuoteField( "PaidTime" , needPrefix);
        }

        public string GetPaidTime()
        {
            return GetPaidTime(true);
        }

        public string GetPayMethodLid(bool needPrefix)
        {
            return QuoteField( "PayMethodLid" , needPrefix);
        }

        public string GetPayMethodLid()
        {
            return GetPayMethodLid(true);
        }

        public string GetReceivedMoney(bool needPrefix)
        {
            return QuoteField( "ReceivedMoney" , needPrefix);
        }

        public string GetReceivedMoney()
        {
            return GetReceivedMoney(true);
        }

        /// <summary>
        /// Remark is the last column. The names in this class must keep matching the TableColumn
        /// names on SettleBillPayDetail.
        /// </summary>
        public string GetRemark(bool needPrefix)
        {
            return QuoteField( "Remark" , needPrefix);
        }

        public string GetRemark()
        {
            return GetRemark(true);
        }

        #endregion
    }
}
