using System;

using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Column names for the organization type table. The audit columns override
	/// CommonDataSchemaBase members, so shared audit code reaches them through the base type.
	/// </summary>
	[Serializable]
	public class OrganizationTypeSchema : Lorledex.Framework.CommonDataSchemaBase
	{
		public override string TableName { get { return "OrganizationType"; } }
		public OrganizationTypeSchema()
			: this(string.Empty, null)
		{
		}

		public OrganizationTypeSchema(string alias)
			: this(alias, null)
		{
		}
        public OrganizationTypeSchema(string alias, IGentleProvider provider)
            : base(alias, provider)
		{
		}

		/// <summary>
		/// Bare names are unquoted; the Get methods return them quoted, with the prefix by default.
		/// </summary>
		public string Lid { get { return "Lid"; } }
		public string Code { get { return "Code"; } }
		public string Name { get { return "Name"; } }
		public string ParentLid { get { return "ParentLid"; } }
		/// <summary>
		/// These must match the entity's TableColumn names so that shared audit queries address
		/// real columns.
		/// </summary>
		public override string Creator { get { return "Creator"; } }
		public override string CreateTime { get { return "CreateTime"; } }
		public override string LastEditor { get { return "LastEditor"; } }
		public override string LastEditTime { get { return "LastEditTime"; } }
		/// <summary>
		/// Version is specific to this schema and is not reachable through the base type.
		/// </summary>
		public string Version { get { return "Version"; } }
		
		public string GetLid(bool needPrefix) { return QuoteField("Lid", needPrefix); }
		public string GetLid() { return GetLid(true); }

		public string GetCode(bool needPrefix) { return QuoteField("Code", needPrefix); }
		public string GetCode() { return GetCode(true); }

		public string GetName(bool needPrefix) { return QuoteField("Name", needPrefix); }
		public string GetName() { return GetName(true); }

		public string GetParentLid(bool needPrefix) { return QuoteField("ParentLid", needPrefix); }
		public string GetParentLid() { return GetParentLid(true); }

		public override string GetCreator(bool needPrefix) { return QuoteField("Creator", needPrefix); }
		public override string GetCreator() { return GetCreator(true); }

		public override string GetCreateTime(bool needPrefix) { return QuoteField("CreateTime", needPrefix); }
		public override string GetCreateTime() { return GetCreateTime(true); }

		public override string GetLastEditor(bool needPrefix) { return QuoteField("LastEditor", needPrefix); }
		public override string GetLastEditor() { return GetLastEditor(true); }

		public override string GetLastEditTime(bool needPrefix) { return QuoteField("LastEditTime", needPrefix); }
		public override string GetLastEditTime() { return GetLastEditTime(true); }

		public string GetVersion(bool needPrefix) { return QuoteField("Version", needPrefix); }
		public string GetVersion() { return GetVersion(true); }
	}
}
