using System;

using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// <ul>
	/// <li>Class which holds the metadata for the table WorkerAssignment
	/// </ul>
	/// </summary>
	[Serializable]
	public class WorkerAssignmentSchema : CommonDataSchemaBase 
	{
		/// <summary>
		/// <ul>
		/// <li>Returns the tablename</li>
		/// </ul>
		/// </summary>
		public override String TableName
		{
			// This name must match the TableName attribute on WorkerAssignment, because every
			// field quoted by this schema belongs to it.
			get { return "WorkerAssignment"; }
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the WorkerAssignmentSchema, aliases the table/schema with the given param.
		/// </ul>
		/// </summary>
		/// <param name="alias">The alias you want to give this table (for SQL query building)</param>
		/// <param name="provider">The provider</param>
        public WorkerAssignmentSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the DataSchemaBase with the given alias to use</li>
		/// </ul>
		/// </summary>
		/// <param name="alias">The alias.</param>
        public WorkerAssignmentSchema(string alias) : this(alias, null)
		{
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the DataSchemaBase with the default alias (string.Empty)
		/// </ul>
		/// </summary>
        public WorkerAssignmentSchema() : this(string.Empty, null)
		{
		}
		
        #region 表字段		
        #region Lid        
        /// <summary>
        /// <ul>
        /// <li>ID</li>
        /// </ul>  
        /// </summary>    
        public string Lid
        {
            // Each property returns the bare column name as spelled in the TableColumn attributes;
            // renaming a column means changing both places.
            get { return "Lid"; }
        }
        #endregion
        #region ContractLid        
        /// <summary>
        /// <ul>
        /// <li>合同ID&lt;&lt;RP_Contract.Lid</li>
        /// </ul>  
        /// </summary>    
        public string ContractLid
        {
            // This column refers to RP_Contract.Lid, as the entity's property comment states.
            get { return "ContractLid"; }
        }
        #endregion
        #region WorkerLid        
        /// <summary>
        /// <ul>
        /// <li>指派工ID&lt;&lt;BD_WorkerMain.Lid (技能ID&lt;&lt;BD_Worker.Lid)</li>
        /// </ul>  
        /// </summary>    
        public string WorkerLid
        {
            // This column refers to BD_WorkerMain.Lid, as the entity's property comment states.
            get { return "WorkerLid"; }
        }
        #endregion
        #region ReplaceLid        
        /// <summary>
        /// <ul>
        /// <li>替换的工人ID 0代表未替换</li>
        /// </ul>  
        /// </summary>    
        public string ReplaceLid
        {
            // This column holds 0 when no worker has been replaced, so filters that look for
            // replacements must exclude 0.
            get { return "ReplaceLid"; }
        }
        #endregion
        #region ForemanLid        
        /// <summary>
        /// <ul>
        /// <li>车间主任ID&lt;&lt;BD_Worker.Lid</li>
        /// </ul>  
        /// </summary>    
        public string ForemanLid
        {
            get { return "ForemanLid"; }
        }
        #endregion
        #region LabourTestDate        
        /// <summary>
        /// <ul>
        /// <li>劳动复合时间</li>
        /// </ul>  
        /// </summary>    
        public string LabourTestDate
        {
            // Only this date column can be null, so conditions on it must handle rows where it is
            // missing.
            get { return "LabourTestDate"; }
        }
        #endregion
        #region WorkerStartDate        
        /// <summary>
        /// <ul>
        /// <li>指派开始时间</li>
        /// </ul>  
        /// </summary>    
        public string WorkerStartDate
        {
            get { return "WorkerStartDate"; }
        }
        #endregion
        #region WorkerEndDate        
        /// <summary>
        /// <ul>
        /// <li>指派结束时间</li>
        /// </ul>  
        /// </summary>    
        public string WorkerEndDate
        {
            get { return "WorkerEndDate"; }
        }
        #endregion
        #region ChargeType        
        /// <summary>
        /// <ul>
        /// <li>计费方式ID, 来自统一编码表RP_Distribution中16:扣管理费; 17:扣服务费</li>
        /// </ul>  
        /// </summary>    
        public string ChargeType
        {
            // The values here come from the RP_Distribution code table; the property comment gives
            // 16 for the management fee deduction and 17 for the service fee deduction.
            get { return "ChargeType"; }
        }
        #endregion
        #region ChargePrice        
        /// <summary>
        /// <ul>
        /// <li>占比，来自合同表机构担任工种所占比</li>
        /// </ul>  
        /// </summary>    
        public string ChargePrice
        {
            // The description repeats the one on PayableAgencyAmount; the shown code says nothing
            // more about what is stored here.
            get { return "ChargePrice"; }
        }
        #endregion
        #region SalaryPrice        
        /// <summary>
        /// <ul>
        /// <li>劳动合同工资</li>
        /// </ul>  
        /// </summary>    
        public string SalaryPrice
        {
            get { return "SalaryPrice"; }
        }
        #endregion
        #region PayableAgencyAmount        
        /// <summary>
        /// <ul>
        /// <li>占比，来自合同表机构担任工种所占比</li>
        /// </ul>  
        /// </summary>    
        public string PayableAgencyAmount
        {
            // This column holds a decimal amount on the entity.
            get { return "PayableAgencyAmount"; }
        }
        #endregion
        #region Comment        
        /// <summary>
        /// <ul>
        /// <li>备注</li>
        /// </ul>  
        /// </summary>    
        public string Comment
        {
            get { return "Comment"; }
        }
        #endregion
        #region Status        
        /// <summary>
        /// <ul>
        /// <li>计费状态0:正常，1:停用</li>
        /// </ul>  
        /// </summary>    
        public string Status
        {
            // This column holds 0 for normal and 1 for disabled.
            get { return "Status"; }
        }
        #endregion
		#region Creator
		/// <summary>
		/// <ul>
		/// <li>创建人</li>
		/// </ul>	
		/// </summary>	
        public override string Creator
		{
			get { return "Creator"; }
		}
		#endregion
		#region CreateTime
		/// <summary>
		/// <ul>
		/// <li>创建时间</li>
		/// </ul>	
		/// </summary>	
        public override string CreateTime
		{
			get { return "CreateTime"; }
		}
		#endregion
		#region LastEditor
		/// <summary>
		/// <ul>
		/// <li>最后编辑人</li>
		/// </ul>	
		/// </summary>	
        public override string LastEditor
		{
			get { return "LastEditor"; }
		}
		#endregion
		#region LastEditTime
		/// <summary>
		/// <ul>
		/// <li>最后编辑时间</li>
		/// </ul>	
		/// </summary>	
        public override string LastEditTime
		{
			get { return "LastEditTime"; }
		}
		#endregion
		#region Version
		/// <summary>
		/// <ul>
		/// <li>版本号</li>
		/// </ul>	
		/// </summary>	
        public string Version
		{
            // Version is not an override of the base schema, unlike the audit columns.
            get { return "Version"; }
		}
		#endregion
        #endregion

        #region 取得带格式的表字段
        #region Lid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetLid(bool needPrefix)
        {
            // QuoteField receives the literal column name, which must stay in step with the
            // TableColumn attribute.
            return base.QuoteField("Lid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetLid()
        {
            // The overload without arguments always returns the prefixed form, which is the safe
            // choice in queries that join several tables.
            return GetLid(true);
        }
        #endregion
        #region ContractLid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetContractLid(bool needPrefix)
        {
            return base.QuoteField("ContractLid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetContractLid()
        {
            return GetContractLid(true);
        }
        #endregion
        #region WorkerLid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetWorkerLid(bool needPrefix)
        {
            return base.QuoteField("WorkerLid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetWorkerLid()
        {
            return GetWorkerLid(true);
        }
        #endregion
        #region ReplaceLid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetReplaceLid(bool needPrefix)
        {
            return base.QuoteField("ReplaceLid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetReplaceLid()
        {
            return GetReplaceLid(true);
        }
        #endregion
        #region ForemanLid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetForemanLid(bool needPrefix)
        {
            return base.QuoteField("ForemanLid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetForemanLid()
        {
            return GetForemanLid(true);
        }
        #endregion
        #region LabourTestDate
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetLabourTestDate(bool needPrefix)
        {
            // Prefix this column when other joined tables in the query also have a LabourTestDate
            // column.
            return base.QuoteField("LabourTestDate", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetLabourTestDate()
        {
            return GetLabourTestDate(true);
        }
        #endregion
        #region WorkerStartDate
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetWorkerStartDate(bool needPrefix)
        {
            return base.QuoteField("WorkerStartDate", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetWorkerStartDate()
        {
            return GetWorkerStartDate(true);
        }
        #endregion
        #region WorkerEndDate
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetWorkerEndDate(bool needPrefix)
        {
            return base.QuoteField("WorkerEndDate", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetWorkerEndDate()
        {
            return GetWorkerEndDate(true);
        }
        #endregion
        #region ChargeType
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetChargeType(bool needPrefix)
        {
            // The prefixed form avoids ambiguity in queries that join the RP_Distribution code
            // table.
            return base.QuoteField("ChargeType", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetChargeType()
        {
            return GetChargeType(true);
        }
        #endregion
        #region ChargePrice
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetChargePrice(bool needPrefix)
        {
            return base.QuoteField("ChargePrice", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetChargePrice()
        {
            return GetChargePrice(true);
        }
        #endregion
        #region SalaryPrice
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetSalaryPrice(bool needPrefix)
        {
            return base.QuoteField("SalaryPrice", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetSalaryPrice()
        {
            return GetSalaryPrice(true);
        }
        #endregion
        #region PayableAgencyAmount
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetPayableAgencyAmount(bool needPrefix)
        {
            return base.QuoteField("PayableAgencyAmount", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetPayableAgencyAmount()
        {
            return GetPayableAgencyAmount(true);
        }
        #endregion
        #region Comment
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetComment(bool needPrefix)
        {
            return base.QuoteField("Comment", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetComment()
        {
            return GetComment(true);
        }
        #endregion
        #region Status
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetStatus(bool needPrefix)
        {
            return base.QuoteField("Status", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetStatus()
        {
            return GetStatus(true);
        }
        #endregion
        #region Creator
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public override string GetCreator(bool needPrefix)
        {
            // Audit column getters override CommonDataSchemaBase, so shared code can filter on
            // them for any derived table.
            return base.QuoteField("Creator", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public override string GetCreator()
        {
            return GetCreator(true);
        }
        #endregion
        #region CreateTime
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public override string GetCreateTime(bool needPrefix)
        {
            return base.QuoteField("CreateTime", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public override string GetCreateTime()
        {
            return GetCreateTime(true);
        }
        #endregion
        #region LastEditor
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public override string GetLastEditor(bool needPrefix)
        {
            return base.QuoteField("LastEditor", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public override string GetLastEditor()
        {
            return GetLastEditor(true);
        }
        #endregion
        #region LastEditTime
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public override string GetLastEditTime(bool needPrefix)
        {
            return base.QuoteField("LastEditTime", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public override string GetLastEditTime()
        {
            return GetLastEditTime(true);
        }
        #endregion
        #region Version
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetVersion(bool needPrefix)
        {
            // Use the prefixed form when other joined tables in the query also have a Version
            // column.
            return base.QuoteField("Version", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetVersion()
        {
            return GetVersion(true);
        }
        #endregion
        #endregion
    }
}
