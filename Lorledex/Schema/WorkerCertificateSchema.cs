using System;

using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// <ul>
	/// <li>Class which holds the metadata for the table WorkerCertificate
	/// </ul>
	/// </summary>
	[Serializable]
	public class WorkerCertificateSchema : SchemaBase 
	{
		/// <summary>
		/// <ul>
		/// <li>Returns the tablename</li>
		/// </ul>
		/// </summary>
		public override String TableName
		{
			// This name must match the TableName attribute on WorkerCertificate.
			get { return "WorkerCertificate"; }
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the WorkerCertificateSchema, aliases the table/schema with the given param.
		/// </ul>
		/// </summary>
		/// <param name="alias">The alias you want to give this table (for SQL query building)</param>
		/// <param name="provider">The provider</param>
        public WorkerCertificateSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the DataSchemaBase with the given alias to use</li>
		/// </ul>
		/// </summary>
		/// <param name="alias">The alias.</param>
        public WorkerCertificateSchema(string alias) : this(alias, null)
		{
		}
		
		/// <summary>
		/// <ul>
		/// <li>Initializes the DataSchemaBase with the default alias (string.Empty)
		/// </ul>
		/// </summary>
        public WorkerCertificateSchema() : this(string.Empty, null)
		{
		}
		
        #region 表字段		
        #region WorkerLid        
        /// <summary>
        /// <ul>
        /// <li>ID</li>
        /// </ul>  
        /// </summary>    
        public string WorkerLid
        {
            get { return "WorkerLid"; }
        }
        #endregion
        #region CertifacateLid        
        /// <summary>
        /// <ul>
        /// <li>证照ID</li>
        /// </ul>  
        /// </summary>    
        public string CertifacateLid
        {
            // The misspelling is the real column name; correcting it here alone would make queries
            // point to a column that does not exist.
            get { return "CertifacateLid"; }
        }
        #endregion
        #region Line        
        /// <summary>
        /// <ul>
        /// <li>属地公司ID</li>
        /// </ul>  
        /// </summary>    
        public string Line
        {
            get { return "Line"; }
        }
        #endregion
        #region CertificateFile        
        /// <summary>
        /// <ul>
        /// <li>证照图片文件</li>
        /// </ul>  
        /// </summary>    
        public string CertificateFile
        {
            get { return "CertificateFile"; }
        }
        #endregion
        #region GetCertDate        
        /// <summary>
        /// <ul>
        /// <li>获取证照日期</li>
        /// </ul>  
        /// </summary>    
        public string GetCertDate
        {
            // This property gives the name of the GetCertDate column; it does not fetch a date.
            get { return "GetCertDate"; }
        }
        #endregion
        #endregion

        #region 取得带格式的表字段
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
        #region CertifacateLid
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetCertifacateLid(bool needPrefix)
        {
            // This quotes the misspelled name, which must stay the same as the TableColumn
            // attribute.
            return base.QuoteField("CertifacateLid", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetCertifacateLid()
        {
            return GetCertifacateLid(true);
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
        #region CertificateFile
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetCertificateFile(bool needPrefix)
        {
            return base.QuoteField("CertificateFile", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetCertificateFile()
        {
            return GetCertificateFile(true);
        }
        #endregion
        #region GetCertDate
        /// <summary>
        /// 含有字段前缀的表字段名称
        /// </summary>
        public string GetGetCertDate(bool needPrefix)
        {
            // The doubled Get comes from putting the usual getter prefix in front of the column
            // name GetCertDate.
            return base.QuoteField("GetCertDate", needPrefix);
        }
        ///	<summary>
        ///	含有字段前缀的表字段名称
        ///	</summary>
        public string GetGetCertDate()
        {
            // The overload without arguments always returns the prefixed form.
            return GetGetCertDate(true);
        }
        #endregion
        #endregion
    }
}
