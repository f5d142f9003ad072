using System;
using Lorledex.Framework;
using Lorledex.Persister;
using Gentle.Framework;
namespace Lorledex.Schema
{
	/// <summary>
	/// Summary description for CallPersonSchema.
	/// </summary>
	[Serializable]
	public class CallPersonSchema : CommonDataSchemaBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName 
		{ 
			// Must match the TableName attribute on CallPerson so schema-built queries and the
			// entity use the same table.
			get { return "CallPerson"; }
		}

		public CallPersonSchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public CallPersonSchema(string alias) : this(alias, null) {}
		public CallPersonSchema() : this(String.Empty, null) {}

		/// <summary>
		/// 列名
		/// </summary>
		public string PhoneNumber
		{
			// Bare column name, with no quoting; use GetPhoneNumber for SQL text.
			get { return "PhoneNumber"; }
		}

		public string Name
		{
			get { return "Name"; }
		}

		public string Address
		{
			get { return "Address"; }
		}

		public string ObjectXtype
		{
			get { return "ObjectXtype"; }
		}

		/// <summary>
		/// The audit columns override CommonDataSchemaBase members so shared audit code can find
		/// them on this table.
		/// </summary>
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

		public string Version
		{
			get { return "Version"; }
		}

		#region 带前缀的列名

		/// <summary>
		/// get PhoneNumber column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetPhoneNumber(bool needPrefix)
		{
			// The literal here must match the TableColumn name on CallPerson, or generated SQL
			// names a column that does not exist.
			return QuoteField("PhoneNumber", needPrefix);
		}

		/// <summary>
		/// get PhoneNumber column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetPhoneNumber()
		{
			// Defaults to the prefixed form so joined queries stay unambiguous.
			return GetPhoneNumber(true);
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
		/// get Address column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetAddress(bool needPrefix)
		{
			return QuoteField("Address", needPrefix);
		}

		/// <summary>
		/// get Address column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetAddress()
		{
			return GetAddress(true);
		}

		/// <summary>
		/// get ObjectXtype column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetObjectXtype(bool needPrefix)
		{
			return QuoteField("ObjectXtype", needPrefix);
		}

		/// <summary>
		/// get ObjectXtype column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetObjectXtype()
		{
			return GetObjectXtype(true);
		}

		/// <summary>
		/// get Creator column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		/// <summary>
		/// get Creator column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetCreator()
		{
			return GetCreator(true);
		}

		/// <summary>
		/// get CreateTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		/// <summary>
		/// get CreateTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		/// <summary>
		/// get LastEditor column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);
		}

		/// <summary>
		/// get LastEditor column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		/// <summary>
		/// get LastEditTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		/// <summary>
		/// get LastEditTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// get Version column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		/// <summary>
		/// get Version column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetVersion()
		{
			return GetVersion(true);
		}

		#endregion
	}
}
