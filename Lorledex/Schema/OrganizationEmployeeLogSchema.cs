/*
 * Supplies the column names of the OrganizationEmployeeLog table for building queries. Each column
 * has a property returning its bare name and a getter pair that passes the name through the base
 * QuoteField, with the parameterless form always asking for the prefix. The alias and provider
 * given to the constructor go to SchemaBase, and the shorter constructors pass an empty alias and
 * a null provider.
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	[Serializable]
	public class OrganizationEmployeeLogSchema : Lorledex.Framework.SchemaBase
	{
		public override string TableName { get { return "OrganizationEmployeeLog"; } }

		public OrganizationEmployeeLogSchema()
			: this(string.Empty, null)
		{
		}

		public OrganizationEmployeeLogSchema(string alias)
			: this(alias, null)
		{
		}
        public OrganizationEmployeeLogSchema(string alias, IGentleProvider provider)
            : base(alias, provider)
		{
		}

		public string Lid { get { return "Lid"; } }
		public string OrganiazationLid { get { return "OrganiazationLid"; } }
		public string EmployeeLid { get { return "EmployeeLid"; } }
		public string OperateType { get { return "OperateType"; } }
		public string Editor { get { return "Editor"; } }
		public string EditTime { get { return "EditTime"; } }
		
		/// <summary>
		/// GetLid(false) passes needPrefix as false to QuoteField, while GetLid() is the same as
		/// GetLid(true).
		/// </summary>
		public string GetLid(bool needPrefix) { return QuoteField("Lid", needPrefix); }
		public string GetLid() { return GetLid(true); }

		public string GetOrganiazationLid(bool needPrefix) { return QuoteField("OrganiazationLid", needPrefix); }
		public string GetOrganiazationLid() { return GetOrganiazationLid(true); }

		public string GetEmployeeLid(bool needPrefix) { return QuoteField("EmployeeLid", needPrefix); }
		public string GetEmployeeLid() { return GetEmployeeLid(true); }

		public string GetOperateType(bool needPrefix) { return QuoteField("OperateType", needPrefix); }
		public string GetOperateType() { return GetOperateType(true); }

		public string GetEditor(bool needPrefix) { return QuoteField("Editor", needPrefix); }
		public string GetEditor() { return GetEditor(true); }

		public string GetEditTime(bool needPrefix) { return QuoteField("EditTime", needPrefix); }
		public string GetEditTime() { return GetEditTime(true); }
	}
}
