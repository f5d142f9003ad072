/*
 * Supplies the column names of the SettleBillDetail table for building queries, in two forms. Each
 * property returns the bare column name as a literal. Each GetX method passes that name to the
 * base class's QuoteField, and its parameterless overload always passes needPrefix as true. The
 * alias and provider given to the constructor go to SchemaBase. The shorter constructors pass a
 * null provider, and the parameterless one also passes an empty alias.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable()]
    public class SettleBillDetailSchema : SchemaBase
    {
        #region Custom properties
        /// <summary>
        /// Must match the TableName attribute on SettleBillDetail, since both name the same table.
        /// </summary>
        public override String TableName
        {
            get {return "SettleBillDetail";}
        }

        /// <summary>
        /// The only constructor that calls SchemaBase; the other two chain here, passing null for
        /// the provider.
        /// </summary>
        public SettleBillDetailSchema(string alias, IGentleProvider provider)
            : base(alias, provider) {}

        public SettleBillDetailSchema(string alias) : this(alias, null) {}

        public SettleBillDetailSchema() : this(String.Empty, null) {}

        /// <summary>
        /// Bare name, the same as the TableColumn name on the entity's billNumber field. Use
        /// GetBillNumber where the name has to go through QuoteField.
        /// </summary>
        public string BillNumber
        {
            get { return "BillNumber"; }
        }

        public string Line
        {
            get { return "Line"; }
        }

        public string AssignmentLid
        {
            get { return "AssignmentLid"; }
        }

        public string WorkDate
        {
            get { return "WorkDate"; }
        }

        public string StartTime
        {
            get { return "StartTime"; }
        }

        public string EndTime
        {
            get { return "EndTime"; }
        }

        public string TimeAmount
        {
            get { return "TimeAmount"; }
        }

        public string TimeUnit
        {
            get { return "TimeUnit"; }
        }

        public string ChargePrice
        {
            get { return "ChargePrice"; }
        }

        public string SalaryPrice
        {
            get { return "SalaryPrice"; }
        }

        public string ChargeAmount
        {
            get { return "ChargeAmount"; }
        }

        public string SalaryAmount
        {
            get { return "SalaryAmount"; }
        }


        #endregion
        #region Custom Methods
        /// <summary>
        /// needPrefix is passed to QuoteField unchanged; SchemaBase decides what prefix it adds.
        /// </summary>
        public string GetBillNumber(bool needPrefix)
        {
            return QuoteField( "BillNumber" , needPrefix);
        }

        /// <summary>
        /// This overload never passes false, so a caller that wants the name without a prefix must
        /// use the one above.
        /// </summary>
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

        public string GetAssignmentLid(bool needPrefix)
        {
            return QuoteField( "AssignmentLid" , needPrefix);
        }

        public string GetAssignmentLid()
        {
            return GetAssignmentLid(true);
        }

        public string GetWorkDate(bool needPrefix)
        {
            return QuoteField( "WorkDate" , needPrefix);
        }

        public string GetWorkDate()
        {
            return GetWorkDate(true);
        }

        public string GetStartTime(bool needPrefix)
        {
            return QuoteField( "StartTime" , needPrefix);
        }

        public string GetStartTime()
        {
            return GetStartTime(true);
        }

        public string GetEndTime(bool needPrefix)
        {
            return QuoteField( "EndTime" , needPrefix);
        }

        public string GetEndTime()
        {
            return GetEndTime(true);
        }

        public string GetTimeAmount(bool needPrefix)
        {
            return QuoteField( "TimeAmount" , needPrefix);
        }

        public string GetTimeAmount()
        {
            return GetTimeAmount(true);
        }

        public string GetTimeUnit(bool needPrefix)
        {
            return QuoteField( "TimeUnit" , needPrefix);
        }

        public string GetTimeUnit()
        {
            return GetTimeUnit(true);
        }

        public string GetChargePrice(bool needPrefix)
        {
            return QuoteField( "ChargePrice" , needPrefix);
        }

        public string GetChargePrice()
        {
            return GetChargePrice(true);
        }

        public string GetSalaryPrice(bool needPrefix)
        {
            return QuoteField( "SalaryPrice" , needPrefix);
        }

        public string GetSalaryPrice()
        {
            return GetSalaryPrice(true);
        }

        public string GetChargeAmount(bool needPrefix)
        {
            return QuoteField( "ChargeAmount" , needPrefix);
        }

        public string GetChargeAmount()
        {
            return GetChargeAmount(true);
        }

        /// <summary>
        /// Last of the quoted accessors. Each column from BillNumber to SalaryAmount has a property
        /// and a pair of methods, so adding a column to SettleBillDetail needs all three added here
        /// too.
        /// </summary>
        public string GetSalaryAmount(bool needPrefix)
        {
            return QuoteField( "SalaryAmount" , needPrefix);
        }

        public string GetSalaryAmount()
        {
            return GetSalaryAmount(true);
        }

        #endregion
    }
}
