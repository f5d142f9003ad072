using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Represents the database table <strong>OrganizationType</strong>
	/// </summary>
	[Serializable]
	public class OrganizationTypeSchema : CommonDataSchemaBase 
	{
		/// <summary>
		/// Returns the name of the table in the datastore
		/// </summary>
		public override string TableName { get { return "OrganizationType"; } }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		/// <param name="provider">The provider.</param>
		public OrganizationTypeSchema(string alias, IGentleProvider provider) : base(alias, provider) { }

			
		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		/// <param name="alias">The tablealias.</param>
		public OrganizationTypeSchema(string alias) : this(alias, null) { }

		/// <summary>
		/// Create an instance of this schema.
		/// </summary>
		public OrganizationTypeSchema() : this(string.Empty, null) { }
		#region Member Properties

		/// <summary>
		/// Each property returns the bare column name, with no quoting and no table alias, for use
		/// where the query builder adds those itself.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		public string Code { get { return "Code"; } }

		public string Name { get { return "Name"; } }

		/// <summary>
		/// Column holding the Lid of another OrganizationType row, so types can form a tree.
		/// </summary>
		public string ParentLid { get { return "ParentLid"; } }

		/// <summary>
		/// Overrides the audit-column names declared by CommonDataSchemaBase, so shared code can
		/// find these columns on any schema derived from it.
		/// </summary>
		public override string Creator { get { return "Creator"; } }

		public override string CreateTime { get { return "CreateTime"; } }

		public override string LastEditor { get { return "LastEditor"; } }

		public override string LastEditTime { get { return "LastEditTime"; } }

		/// <summary>
		/// Version is not part of CommonDataSchemaBase, so it is declared here without override.
		/// </summary>
		public string Version { get { return "Version"; } }

		#endregion

		#region Schema access methods
		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetLid(bool needPrefix)
		{
			// The literal must match the Lid property's column name; QuoteField applies the
			// provider's quoting and, when needPrefix is true, the table alias.
			return QuoteField("Lid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetLid()
		{
			// The parameterless overload always asks for the alias prefix; pass false where the
			// column must appear unqualified, such as an insert column list.
			return GetLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetCode(bool needPrefix)
		{
			return QuoteField("Code",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetCode()
		{
			return GetCode(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetName(bool needPrefix)
		{
			return QuoteField("Name",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetName()
		{
			return GetName(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetParentLid(bool needPrefix)
		{
			return QuoteField("ParentLid",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetParentLid()
		{
			return GetParentLid(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetCreator(bool needPrefix)
		{
			// Returns the quoted form of the same name the Creator property gives unquoted; the
			// two must be changed together.
			return QuoteField("Creator",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetCreator()
		{
			return GetCreator(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> [need prefix].</param>
		/// <returns></returns>
		public string GetVersion(bool needPrefix)
		{
			// Quoted Version column, used when a query must filter or compare on the row version.
			return QuoteField("Version",needPrefix);
		}

		/// <summary>
		/// Quotes if needed.
		/// </summary>
		/// <returns></returns>
		public string GetVersion()
		{
			return GetVersion(true);
		}

		#endregion
	}
}
