using System;
using Lorledex.Framework;
using Lorledex.Persister;
using Gentle.Framework;
namespace Lorledex.Schema
{
	/// <summary>
	/// Summary description for ChinaDistrictsSchema.
	/// </summary>
	[Serializable]
	public class ChinaDistrictsSchema : SchemaBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName 
		{ 
			// Must match the TableName attribute on ChinaDistrict.
			get { return "ChinaDistricts"; }
		}

		public ChinaDistrictsSchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public ChinaDistrictsSchema(string alias) : this(alias, null) {}
		public ChinaDistrictsSchema() : this(String.Empty, null) {}

		/// <summary>
		/// 列名
		/// </summary>
		public string Code
		{
			get { return "Code"; }
		}

		public string Name
		{
			get { return "Name"; }
		}

		public string ZipCode
		{
			get { return "ZipCode"; }
		}

		public string AreaCode
		{
			get { return "AreaCode"; }
		}

		#region 带前缀的列名

		/// <summary>
		/// get Code column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCode(bool needPrefix)
		{
			// Must match the TableColumn name on ChinaDistrict.
			return QuoteField("Code", needPrefix);
		}

		/// <summary>
		/// get Code column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCode()
		{
			return GetCode(true);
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
		/// get ZipCode column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetZipCode(bool needPrefix)
		{
			return QuoteField("ZipCode", needPrefix);
		}

		/// <summary>
		/// get ZipCode column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetZipCode()
		{
			return GetZipCode(true);
		}

		/// <summary>
		/// get AreaCode column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetAreaCode(bool needPrefix)
		{
			return QuoteField("AreaCode", needPrefix);
		}

		/// <summary>
		/// get AreaCode column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetAreaCode()
		{
			return GetAreaCode(true);
		}

		#endregion
	}
}
