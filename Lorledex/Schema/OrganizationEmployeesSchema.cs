/*
 * Supplies the column names of the OrganizationEmployees table, matching the TableColumn names on
 * OrganizationEmployee. Each name is available bare or passed through the base QuoteField, with or
 * without the prefix. Constructors without a provider pass null, and those without an alias pass
 * an empty string, on to SchemaBase.
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	[Serializable]
	public class OrganizationEmployeesSchema : Lorledex.Framework.SchemaBase
	{
		public override string TableName { get { return "OrganizationEmployees"; } }

		public OrganizationEmployeesSchema()
			: this(string.Empty, null)
		{
		}

		public OrganizationEmployeesSchema(string alias)
			: this(alias, null)
		{
		}
        public OrganizationEmployeesSchema(string alias, IGentleProvider provider)
            : base(alias, provider)
		{
		}

		/// <summary>
		/// These strings must stay equal to the TableColumn names in OrganizationEmployee, so
		/// renaming a column means changing both.
		/// </summary>
		public string OrganiazationLid { get { return "OrganiazationLid"; } }
		public string EmployeeLid { get { return "EmployeeLid"; } }
		public string Creator { get { return "Creator"; } }
		public string CreateTime { get { return "CreateTime"; } }
		
		public string GetOrganiazationLid(bool needPrefix) { return QuoteField("OrganiazationLid", needPrefix); }
		public string GetOrganiazationLid() { return GetOrganiazationLid(true); }

		public string GetEmployeeLid(bool needPrefix) { return QuoteField("EmployeeLid", needPrefix); }
		public string GetEmployeeLid() { return GetEmployeeLid(true); }

		public string GetCreator(bool needPrefix) { return QuoteField("Creator", needPrefix); }
		public string GetCreator() { return GetCreator(true); }

		public string GetCreateTime(bool needPrefix) { return QuoteField("CreateTime", needPrefix); }
		public string GetCreateTime() { return GetCreateTime(true); }
	}
}
