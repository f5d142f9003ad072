/*
 * Supplies the names of the SettleBillLog columns for building queries. Each property returns the
 * bare name. Each pair of GetX methods returns the name through SchemaBase's QuoteField, with the
 * parameterless form always passing needPrefix as true. The constructors forward the alias and
 * provider to SchemaBase, defaulting to a null provider and an empty alias.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable()]
    public class SettleBillLogSchema : SchemaBase
    {
        #region Custom properties
        public override String TableName
        {
            get {return "SettleBillLog";}
        }

        /// <summary>
        /// Every constructor ends here, and a null provider is passed straight to SchemaBase.
        /// </summary>
        public SettleBillLogSchema(string alias, IGentleProvider provider)
            : base(alias, provider) {}

        public SettleBillLogSchema(string alias) : this(alias, null) {}

        public SettleBillLogSchema() : this(String.Empty, null) {}

        /// <summary>
        /// Lid is the single key column, matching the primary key field on SettleBillLog.
        /// </summary>
        public string Lid
        {
            get { return "Lid"; }
        }

        public string BillNumber
        {
            get { return "BillNumber"; }
        }

        public string ActionType
        {
            get { return "ActionType"; }
        }

        public string OldState
        {
            get { return "OldState"; }
        }

        public string NewState
        {
            get { return "NewState"; }
        }

        public string Remark
        {
            get { return "Remark"; }
        }

        public string Editor
        {
            get { return "Editor"; }
        }

        public string EditTime
        {
            get { return "EditTime"; }
        }


        #endregion
        #region Custom Methods
        /// <summary>
        /// needPrefix is passed to QuoteField unchanged; SchemaBase decides what prefix it adds.
        /// </summary>
        public string GetLid(bool needPrefix)
        {
            return QuoteField( "Lid" , needPrefix);
        }

        public string GetLid()
        {
            return GetLid(true);
        }

        public string GetBillNumber(bool needPrefix)
        {
            return QuoteField( "BillNumber" , needPrefix);
        }

        public string GetBillNumber()
        {
            return GetBillNumber(true);
        }

        public string GetActionType(bool needPrefix)
        {
            return QuoteField( "ActionType" , needPrefix);
        }

        public string GetActionType()
        {
            return GetActionType(true);
        }

        public string GetOldState(bool needPrefix)
        {
            return QuoteField( "OldState" , needPrefix);
        }

        public string GetOldState()
        {
            return GetOldState(true);
        }

        public string GetNewState(bool needPrefix)
        {
            return QuoteField( "NewState" , needPrefix);
        }

        public string GetNewState()
        {
            return GetNewState(true);
        }

        public string GetRemark(bool needPrefix)
        {
            return QuoteField( "Remark" , needPrefix);
        }

        public string GetRemark()
        {
            return GetRemark(true);
        }

        public string GetEditor(bool needPrefix)
        {
            return QuoteField( "Editor" , needPrefix);
        }

        public string GetEditor()
        {
            return GetEditor(true);
        }

        /// <summary>
        /// Each column from Lid to EditTime has such a pair. Adding a column to SettleBillLog means
        /// adding its property and both methods here.
        /// </summary>
        public string GetEditTime(bool needPrefix)
        {
            return QuoteField( "EditTime" , needPrefix);
        }

        public string GetEditTime()
        {
            return GetEditTime(true);
        }

        #endregion
    }
}
