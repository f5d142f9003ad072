using System;

using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// <ul>
	/// <li>Class which holds the metadata for the table WorkCityArea
	/// </ul>
	/// </summary>
	[Serializable]
	public class WorkCityAreaSchema : CommonDataSchemaBase 
	{
		/// <summary>
		/// <ul>
		/// <li>Returns the tablename</li>
		/// </ul>
		/// </summary>
		public override String TableName
		{
			// This name must match the TableName attribute on WorkCityArea, because fields built
			// by this schema are quoted against it.
			get { return "WorkCityArea"; }
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the WorkCityAreaSchema, aliases the table/schema with the given param.
		/// </ul>
		/// </summary>
		/// <param name="alias">The alias you want to give this table (for SQL query building)</param>
		/// <param name="provider">The provider</param>
        public WorkCityAreaSchema(string alias,IGentleProvider provider) : base(alias, provider)
		{
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the DataSchemaBase with the given alias to use</li>
		/// </ul>
		/// </summary>
		/// <param name="alias">The alias.</param>
        public WorkCityAreaSchema(string alias) : this(alias, null)
		{
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the DataSchemaBase with the default alias (string.Empty)
		/// </ul>
		/// </summary>
        public WorkCityAreaSchema() : this(string.Empty, null)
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
            // Each property returns the bare column name as spelled in the TableColumn attributes,
            // so renaming a column means changing both places.
            get { return "Lid"; }
        }
        #endregion
        #region ParentLid        
        /// <summary>
        /// <ul>
        /// <li>上级地区ID</li>
        /// </ul>  
        /// </summary>    
        public string ParentLid
        {
            get { return "ParentLid"; }
        }
        #endregion
        #region Code        
        /// <summary>
        /// <ul>
        /// <li>地区代码(编码)</li>
        /// </ul>  
        /// </summary>    
        public string Code
        {
            get { return "Code"; }
        }
        #endregion
        #region Name        
        /// <summary>
        /// <ul>
        /// <li>地区名称</li>
        /// </ul>  
        /// </summary>    
        public string Name
        {
            get { return "Name"; }
        }
        #endregion
        #region LevelNumber        
        /// <summary>
        /// <ul>
        /// <li>级数</li>
        /// </ul>  
        /// </summary>    
        public string LevelNumber
        {
            get { return "LevelNumber"; }
        }
        #endregion
        #region Line        
        /// <summary>
        /// <ul>
        /// <li>属地公司ID, 0属全国单位</li>
        /// </ul>  
        /// </summary>    
        public string Line
        {
            // In this column, 0 marks a record for the nationwide unit.
            get { return "Line"; }
        }
        #endregion
        #region Pinyin        
        /// <summary>
        /// <ul>
        /// <li>拼音全拼</li>
        /// </ul>  
        /// </summary>    
        public string Pinyin
        {
            get { return "Pinyin"; }
        }
        #endregion
        #region LetterTag        
        /// <summary>
        /// <ul>
        /// <li>拼音首字母</li>
        /// </ul>  
        /// </summary>    
        public string LetterTag
        {
            get { return "LetterTag"; }
        }
        #endregion
        #region Inactive        
        /// <summary>
        /// <ul>
        /// <li>是否停用0:正常1:停用</li>
        /// </ul>  
        /// </summary>    
        public string Inactive
        {
            // This column holds 0 for normal and 1 for disabled.
            get { return "Inactive"; }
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
            // Version has no override, unlike the audit columns, so it is not part of the
            // CommonDataSchemaBase contract.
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
            // QuoteField receives the literal column name, so a change to it must follow any
            // change to the TableColumn attribute.
            return base.QuoteField("Lid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetLid()
        {
            // The overload without arguments always asks for the prefixed form, which is needed
            // once a query joins several aliased tables.
            return GetLid(true);
        }
        #endregion
        #region ParentLid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetParentLid(bool needPrefix)
        {
            return base.QuoteField("ParentLid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetParentLid()
        {
            return GetParentLid(true);
        }
        #endregion
        #region Code
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetCode(bool needPrefix)
        {
            return base.QuoteField("Code", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetCode()
        {
            return GetCode(true);
        }
        #endregion
        #region Name
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetName(bool needPrefix)
        {
            return base.QuoteField("Name", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetName()
        {
            return GetName(true);
        }
        #endregion
        #region LevelNumber
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetLevelNumber(bool needPrefix)
        {
            return base.QuoteField("LevelNumber", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetLevelNumber()
        {
            return GetLevelNumber(true);
        }
        #endregion
        #region Line
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetLine(bool needPrefix)
        {
            return base.QuoteField("Line", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetLine()
        {
            return GetLine(true);
        }
        #endregion
        #region Pinyin
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetPinyin(bool needPrefix)
        {
            return base.QuoteField("Pinyin", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetPinyin()
        {
            return GetPinyin(true);
        }
        #endregion
        #region LetterTag
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetLetterTag(bool needPrefix)
        {
            return base.QuoteField("LetterTag", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetLetterTag()
        {
            return GetLetterTag(true);
        }
        #endregion
        #region Inactive
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetInactive(bool needPrefix)
        {
            return base.QuoteField("Inactive", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetInactive()
        {
            return GetInactive(true);
        }
        #endregion
        #region Creator
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public override string GetCreator(bool needPrefix)
        {
            // Audit column getters override CommonDataSchemaBase, so shared code can build audit
            // conditions for any table that derives from it.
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
