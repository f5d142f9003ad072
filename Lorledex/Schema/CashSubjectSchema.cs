using System;
using Lorledex.Framework;
using Lorledex.Persister;
using Gentle.Framework;
namespace Lorledex.Schema
{
	/// <summary>
	/// Summary description for CashSubjectSchema.
	/// </summary>
	[Serializable]
	public class CashSubjectSchema : SchemaBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName 
		{ 
			// SchemaBase is used here because this table has no audit columns.
			get { return "CashSubject"; }
		}

		public CashSubjectSchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public CashSubjectSchema(string alias) : this(alias, null) {}
		public CashSubjectSchema() : this(String.Empty, null) {}

		/// <summary>
		/// 列名
		/// </summary>
		public string Lid
		{
			get { return "Lid"; }
		}

		public string Xtype
		{
			get { return "Xtype"; }
		}

		public string Name
		{
			get { return "Name"; }
		}

		public string Line
		{
			get { return "Line"; }
		}

		public string InOut
		{
			get { return "InOut"; }
		}

		public string PayWayLid
		{
			get { return "PayWayLid"; }
		}

		public string Inactive
		{
			get { return "Inactive"; }
		}

		public string IsHandOperation
		{
			get { return "IsHandOperation"; }
		}

		#region 带前缀的列名

		/// <summary>
		/// get Lid column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetLid(bool needPrefix)
		{
			// Must match the TableColumn name on CashSubject.
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// get Lid column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetLid()
		{
			// Prefixed by default; "Name" also appears in other tables, so joins need the prefix.
			return GetLid(true);
		}

		/// <summary>
		/// get Xtype column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetXtype(bool needPrefix)
		{
			return QuoteField("Xtype", needPrefix);
		}

		/// <summary>
		/// get Xtype column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetXtype()
		{
			return GetXtype(true);
		}

		/// <summary>
		/// get Name column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetName(bool needPrefix)
		{
			return QuoteField("Name", needPrefix);
		}

		/// <summary>
		/// get Name column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetName()
		{
			return GetName(true);
		}

		/// <summary>
		/// get Line column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetLine(bool needPrefix)
		{
			return QuoteField("Line", needPrefix);
		}

		/// <summary>
		/// get Line column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetLine()
		{
			return GetLine(true);
		}

		/// <summary>
		/// get InOut column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetInOut(bool needPrefix)
		{
			return QuoteField("InOut", needPrefix);
		}

		/// <summary>
		/// get InOut column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetInOut()
		{
			return GetInOut(true);
		}

		/// <summary>
		/// get PayWayLid column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetPayWayLid(bool needPrefix)
		{
			return QuoteField("PayWayLid", needPrefix);
		}

		/// <summary>
		/// get PayWayLid column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetPayWayLid()
		{
			return GetPayWayLid(true);
		}

		/// <summary>
		/// get Inactive column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetInactive(bool needPrefix)
		{
			return QuoteField("Inactive", needPrefix);
		}

		/// <summary>
		/// get Inactive column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetInactive()
		{
			return GetInactive(true);
		}

		/// <summary>
		/// get IsHandOperation column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetIsHandOperation(bool needPrefix)
		{
			return QuoteField("IsHandOperation", needPrefix);
		}

		/// <summary>
		/// get IsHandOperation column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetIsHandOperation()
		{
			return GetIsHandOperation(true);
		}

		#endregion
	}
}
