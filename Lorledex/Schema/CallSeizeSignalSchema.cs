using System;
using Lorledex.Framework;
using Lorledex.Persister;
using Gentle.Framework;
namespace Lorledex.Schema
{
	/// <summary>
	/// Summary description for CallSeizeSignalSchema.
	/// </summary>
	[Serializable]
	public class CallSeizeSignalSchema : SchemaBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName 
		{ 
			// Derives from SchemaBase, not CommonDataSchemaBase, because this table has no audit
			// columns.
			get { return "CallSeizeSignal"; }
		}

		public CallSeizeSignalSchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public CallSeizeSignalSchema(string alias) : this(alias, null) {}
		public CallSeizeSignalSchema() : this(String.Empty, null) {}

		/// <summary>
		/// 列名
		/// </summary>
		public string LocalPhone
		{
			get { return "LocalPhone"; }
		}

		public string LastCallTime
		{
			get { return "LastCallTime"; }
		}

		#region 带前缀的列名

		/// <summary>
		/// get LocalPhone column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetLocalPhone(bool needPrefix)
		{
			// Must match the TableColumn name on CallSeizeSignal.
			return QuoteField("LocalPhone", needPrefix);
		}

		/// <summary>
		/// get LocalPhone column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetLocalPhone()
		{
			// Prefixed by default, for use in joins.
			return GetLocalPhone(true);
		}

		/// <summary>
		/// get LastCallTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetLastCallTime(bool needPrefix)
		{
			return QuoteField("LastCallTime", needPrefix);
		}

		/// <summary>
		/// get LastCallTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetLastCallTime()
		{
			return GetLastCallTime(true);
		}

		#endregion
	}
}
