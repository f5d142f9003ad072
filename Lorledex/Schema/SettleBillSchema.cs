/*
 * Supplies the column names of the SettleBill table for building queries, on top of
 * CommonBillSchemaBase. Members marked override fill in names the base class declares: BillNumber,
 * State, and the creator, editor, checker and reviewer columns with their times. Code written
 * against CommonBillSchemaBase therefore gets SettleBill's columns through them. The other
 * members, such as ContractLid, the dates, the charge amounts and Version, exist only here. As in
 * the other schemas, properties return bare names and GetX methods return QuoteField's result,
 * with the parameterless form passing needPrefix as true.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable()]
    public class SettleBillSchema : CommonBillSchemaBase
    {
        #region Custom properties
        public override String TableName
        {
            get {return "SettleBill";}
        }

        /// <summary>
        /// The alias and provider go to CommonBillSchemaBase. The shorter constructors supply a
        /// null provider, and the parameterless one also supplies an empty alias.
        /// </summary>
        public SettleBillSchema(string alias, IGentleProvider provider)
            : base(alias, provider) {}

        public SettleBillSchema(string alias) : this(alias, null) {}

        public SettleBillSchema() : this(String.Empty, null) {}

        /// <summary>
        /// Overrides a base member, so the base class and its callers see BillNumber, the column
        /// SettleBillPersister keys on.
        /// </summary>
        public override string BillNumber
        {
            get { return "BillNumber"; }
        }

        /// <summary>
        /// From here to Remark, the names belong only to this table and have no counterpart in
        /// CommonBillSchemaBase.
        /// </summary>
        public string ContractLid
        {
            get { return "ContractLid"; }
        }

        public string OrganizationLid
        {
            get { return "OrganizationLid"; }
        }

        public string StartDate
        {
            get { return "StartDate"; }
        }

        public string EndDate
        {
            get { return "EndDate"; }
        }

        public string FixedChargeAmount
        {
            get { return "FixedChargeAmount"; }
        }

        public string MonthReturnForegift
        {
            get { return "MonthReturnForegift"; }
        }

        public string WorkChargeTotalAmount
        {
            get { return "WorkChargeTotalAmount"; }
        }

        public string ChargePaidState
        {
            get { return "ChargePaidState"; }
        }

        public string Remark
        {
            get { return "Remark"; }
        }

        /// <summary>
        /// From State through ReviewTime, each property overrides a base member and gives one of
        /// the columns CommonBillSchemaBase declares its name in this table.
        /// </summary>
        public override string State
        {
            get { return "State"; }
        }

        public override string Creator
        {
            get { return "Creator"; }
        }

        public override string CreateTime
        {
            get { return "CreateTime"; }
        }

        public override string LastEditor
        {
            get { return "LastEditor"; }
        }

        public override string LastEditTime
        {
            get { return "LastEditTime"; }
        }

        public override string Checker
        {
            get { return "Checker"; }
        }

        public override string CheckTime
        {
            get { return "CheckTime"; }
        }

        public override string Reviewer
        {
            get { return "Reviewer"; }
        }

        public override string ReviewTime
        {
            get { return "ReviewTime"; }
        }

        /// <summary>
        /// Version is not an override, so it can be reached only through SettleBillSchema, not
        /// through CommonBillSchemaBase.
        /// </summary>
        public string Version
        {
            get { return "Version"; }
        }
        #endregion
        #region Custom Methods
        /// <summary>
        /// Overrides the base accessor, so calls made through CommonBillSchemaBase reach this
        /// method and get the quoted SettleBill name.
        /// </summary>
        public override string GetBillNumber(bool needPrefix)
        {
            return QuoteField( "BillNumber" , needPrefix);
        }

        /// <summary>
        /// Also an override. The call to GetBillNumber(true) dispatches virtually, so a subclass
        /// that overrides the one-argument form changes this result too.
        /// </summary>
        public override string GetBillNumber()
        {
            return GetBillNumber(true);
        }

        /// <summary>
        /// The accessors from here to GetRemark have no base declaration and are not overrides.
        /// </summary>
        public string GetContractLid(bool needPrefix)
        {
            return QuoteField( "ContractLid" , needPrefix);
        }

        public string GetContractLid()
        {
            return GetContractLid(true);
        }

        public string GetOrganizationLid(bool needPrefix)
        {
            return QuoteField( "OrganizationLid" , needPrefix);
        }

        public string GetOrganizationLid()
        {
            return GetOrganizationLid(true);
        }

        public string GetStartDate(bool needPrefix)
        {
            return QuoteField( "StartDate" , needPrefix);
        }

        public string GetStartDate()
        {
            return GetStartDate(true);
        }

        public string GetEndDate(bool needPrefix)
        {
            return QuoteField( "EndDate" , needPrefix);
        }

        public string GetEndDate()
        {
            return GetEndDate(true);
        }

        public string GetFixedChargeAmount(bool needPrefix)
        {
            return QuoteField( "FixedChargeAmount" , needPrefix);
        }

        public string GetFixedChargeAmount()
        {
            return GetFixedChargeAmount(true);
        }

        public string GetMonthReturnForegift(bool needPrefix)
        {
            return QuoteField( "MonthReturnForegift" , needPrefix);
        }

        public string GetMonthReturnForegift()
        {
            return GetMonthReturnForegift(true);
        }

        public string GetWorkChargeTotalAmount(bool needPrefix)
        {
            return QuoteField( "WorkChargeTotalAmount" , needPrefix);
        }

        public string GetWorkChargeTotalAmount()
        {
            return GetWorkChargeTotalAmount(true);
        }

        public string GetChargePaidState(bool needPrefix)
        {
            return QuoteField( "ChargePaidState" , needPrefix);
        }

        public string GetChargePaidState()
        {
            return GetChargePaidState(true);
        }

        public string GetRemark(bool needPrefix)
        {
            return QuoteField( "Remark" , needPrefix);
        }

        public string GetRemark()
        {
            return GetRemark(true);
        }

        /// <summary>
        /// From here through GetReviewTime, the accessors for the shared columns are overrides,
        /// each pair replacing a base declaration.
        /// </summary>
        public override string GetState(bool needPrefix)
        {
            return QuoteField( "State" , needPrefix);
        }

        public override string GetState()
        {
            return GetState(true);
        }

        public override string GetCreator(bool needPrefix)
        {
            return QuoteField( "Creator" , needPrefix);
        }

        public override string GetCreator()
        {
            return GetCreator(true);
        }

        public override string GetCreateTime(bool needPrefix)
        {
            return QuoteField( "CreateTime" , needPrefix);
        }

        public override string GetCreateTime()
        {
            return GetCreateTime(true);
        }

        public override string GetLastEditor(bool needPrefix)
        {
            return QuoteField( "LastEditor" , needPrefix);
        }

        public override string GetLastEditor()
        {
            return GetLastEditor(true);
        }

        public override string GetLastEditTime(bool needPrefix)
        {
            return QuoteField( "LastEditTime" , needPrefix);
        }

        public override string GetLastEditTime()
        {
            return GetLastEditTime(true);
        }

        public override string GetChecker(bool needPrefix)
        {
            return QuoteField( "Checker" , needPrefix);
        }

        public override string GetChecker()
        {
            return GetChecker(true);
        }

        public override string GetCheckTime(bool needPrefix)
        {
            return QuoteField( "CheckTime" , needPrefix);
        }

        public override string GetCheckTime()
        {
            return GetCheckTime(true);
        }

        public override string GetReviewer(bool needPrefix)
        {
            return QuoteField( "Reviewer" , needPrefix);
        }

        public override string GetReviewer()
        {
            return GetReviewer(true);
        }

        public override string GetReviewTime(bool needPrefix)
        {
            return QuoteField( "ReviewTime" , needPrefix);
        }

        public override string GetReviewTime()
        {
            return GetReviewTime(true);
        }

        /// <summary>
        /// GetVersion has no base declaration, like its property.
        /// </summary>
        public string GetVersion(bool needPrefix)
        {
            return QuoteField( "Version" , needPrefix);
        }

        public string GetVersion()
        {
            return GetVersion(true);
        }

        #endregion
    }
}
