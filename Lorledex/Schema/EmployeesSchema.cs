/*
 * Supplies the column names of the Employees table for building queries. Each property returns a
 * bare column name. Each GetX(bool) passes that same name to the inherited QuoteField with the
 * caller's needPrefix flag, and each GetX() calls it with needPrefix set to true. The constructors
 * chain down to the (alias, provider) form, and the shorter forms pass null for the provider and
 * string.Empty for the alias. The four audit members override CommonDataSchemaBase, so shared code
 * can ask any such schema for those columns.
 */
using System;
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Schema
{
	#region EmployeesSchema
	/// <summary>
	/// Schema class for table Employees.
	/// </summary>
	[Serializable]
	public class EmployeesSchema : CommonDataSchemaBase
	{
		#region Constructors
		/// <summary>
		/// <see cref="SchemaBase"/>
		/// </summary>
		public override string TableName { get { return "Employees"; } }

		/// <summary>
		/// Create a new Entity object on a provider with a specified alias.
		/// </summary>
		public EmployeesSchema(string alias, IGentleProvider provider)
			:base(alias, provider) {}
	
		/// <summary>
		/// Create a new Entity object on the default provider with a specified alias.
		/// </summary>
		public EmployeesSchema(string alias)
			: this(alias, null) {}
		
		/// <summary>
		/// Create a new Entity object on the default provider with an auto generated alias.
		/// </summary>
		public EmployeesSchema(): this(string.Empty, null) {}
		#endregion
	   
		#region Public Properties

		/// <summary>
		/// Each returned string must match the matching TableColumn name in Employee exactly, or
		/// queries built from it will name a column that does not exist.
		/// </summary>
		public string Lid { get { return "Lid"; } }
	
		public string UserLid { get { return "UserLid"; } }
	
		public string OrganizationLid { get { return "OrganizationLid"; } }
	
		public string Code { get { return "Code"; } }
	
		public string FirstName { get { return "FirstName"; } }
	
		public string LastName { get { return "LastName"; } }
	
		public string Status { get { return "Status"; } }
	
		public string Gender { get { return "Gender"; } }
	
		/// <summary>
		/// Birthday is the one nullable column, so a filter on it has to allow for null values.
		/// </summary>
		public string Birthday { get { return "Birthday"; } }
	
		public string HomePhone { get { return "HomePhone"; } }
	
		public string CellPhone { get { return "CellPhone"; } }
	
		public string WorkPhone { get { return "WorkPhone"; } }
	
		public string HomeZip { get { return "HomeZip"; } }
	
		public string HomeAddress { get { return "HomeAddress"; } }
	
		public string Email { get { return "Email"; } }
	
		public string CTIServer { get { return "CTIServer"; } }
	
		public string Remark { get { return "Remark"; } }
	
		public string IsBelongAllOrgs { get { return "IsBelongAllOrgs"; } }
	
		public string IsTopLevel { get { return "IsTopLevel"; } }
	
		/// <summary>
		/// These four are overrides, unlike the other properties, so code typed against
		/// CommonDataSchemaBase reaches the Employees audit columns through them.
		/// </summary>
		public override string Creator { get { return "Creator"; } }
	
		public override string CreateTime { get { return "CreateTime"; } }
	
		public override string LastEditor { get { return "LastEditor"; } }
	
		public override string LastEditTime { get { return "LastEditTime"; } }
	
		/// <summary>
		/// Version is not an override; it is the column marked for concurrency in Employee.
		/// </summary>
		public string Version { get { return "Version"; } }
		

		#endregion

		#region Public Methods

		/// <summary>
		/// The literal passed to QuoteField repeats the string returned by the Lid property, so a
		/// rename must change both places.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// The parameterless form always asks for the prefixed name. Call GetLid(false) where the
		/// bare column name is needed.
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}

		public string GetUserLid(bool needPrefix)
		{
			return QuoteField("UserLid", needPrefix);
		}

		public string GetUserLid()
		{
			return GetUserLid(true);
		}

		public string GetOrganizationLid(bool needPrefix)
		{
			return QuoteField("OrganizationLid", needPrefix);
		}

		public string GetOrganizationLid()
		{
			return GetOrganizationLid(true);
		}

		public string GetCode(bool needPrefix)
		{
			return QuoteField("Code", needPrefix);
		}

		public string GetCode()
		{
			return GetCode(true);
		}

		public string GetFirstName(bool needPrefix)
		{
			return QuoteField("FirstName", needPrefix);
		}

		public string GetFirstName()
		{
			return GetFirstName(true);
		}

		public string GetLastName(bool needPrefix)
		{
			return QuoteField("LastName", needPrefix);
		}

		public string GetLastName()
		{
			return GetLastName(true);
		}

		public string GetStatus(bool needPrefix)
		{
			return QuoteField("Status", needPrefix);
		}

		public string GetStatus()
		{
			return GetStatus(true);
		}

		public string GetGender(bool needPrefix)
		{
			return QuoteField("Gender", needPrefix);
		}

		public string GetGender()
		{
			return GetGender(true);
		}

		public string GetBirthday(bool needPrefix)
		{
			return QuoteField("Birthday", needPrefix);
		}

		public string GetBirthday()
		{
			return GetBirthday(true);
		}

		public string GetHomePhone(bool needPrefix)
		{
			return QuoteField("HomePhone", needPrefix);
		}

		public string GetHomePhone()
		{
			return GetHomePhone(true);
		}

		public string GetCellPhone(bool needPrefix)
		{
			return QuoteField("CellPhone", needPrefix);
		}

		public string GetCellPhone()
		{
			return GetCellPhone(true);
		}

		public string GetWorkPhone(bool needPrefix)
		{
			return QuoteField("WorkPhone", needPrefix);
		}

		public string GetWorkPhone()
		{
			return GetWorkPhone(true);
		}

		public string GetHomeZip(bool needPrefix)
		{
			return QuoteField("HomeZip", needPrefix);
		}

		public string GetHomeZip()
		{
			return GetHomeZip(true);
		}

		public string GetHomeAddress(bool needPrefix)
		{
			return QuoteField("HomeAddress", needPrefix);
		}

		public string GetHomeAddress()
		{
			return GetHomeAddress(true);
		}

		public string GetEmail(bool needPrefix)
		{
			return QuoteField("Email", needPrefix);
		}

		public string GetEmail()
		{
			return GetEmail(true);
		}

		/// <summary>
		/// The column name is mixed-case, so the literal must keep this exact casing to match the
		/// Employees mapping.
		/// </summary>
		public string GetCTIServer(bool needPrefix)
		{
			return QuoteField("CTIServer", needPrefix);
		}

		public string GetCTIServer()
		{
			return GetCTIServer(true);
		}

		public string GetRemark(bool needPrefix)
		{
			return QuoteField("Remark", needPrefix);
		}

		public string GetRemark()
		{
			return GetRemark(true);
		}

		public string GetIsBelongAllOrgs(bool needPrefix)
		{
			return QuoteField("IsBelongAllOrgs", needPrefix);
		}

		public string GetIsBelongAllOrgs()
		{
			return GetIsBelongAllOrgs(true);
		}

		public string GetIsTopLevel(bool needPrefix)
		{
			return QuoteField("IsTopLevel", needPrefix);
		}

		public string GetIsTopLevel()
		{
			return GetIsTopLevel(true);
		}

		/// <summary>
		/// These overrides mirror the overridden properties above, so base-class code can request
		/// the audit columns with or without the prefix.
		/// </summary>
		public override string GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		public override string GetCreator()
		{
			return GetCreator(true);
		}

		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		/// <summary>
		/// As with the other parameterless getters, this passes true, so the result always carries
		/// the prefix.
		/// </summary>
		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// This is a plain method, not an override, because Version is specific to this table.
		/// </summary>
		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		public string GetVersion()
		{
			return GetVersion(true);
		}
		#endregion
	}
	#endregion
}
