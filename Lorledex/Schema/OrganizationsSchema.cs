/*
 * Supplies the column names of the Organizations table for building queries, matching the
 * TableColumn names on Organization. Each column has one bare-name property and one QuoteField
 * getter pair. The class derives from CommonDataSchemaBase and overrides the four audit names and
 * their getters, so code written against the base type gets this table's Creator, CreateTime,
 * LastEditor and LastEditTime. Constructors without an alias or provider pass an empty string and
 * null to the base.
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	[Serializable]
	public class OrganizationsSchema : Lorledex.Framework.CommonDataSchemaBase
	{
		/// <summary>
		/// Overrides the base TableName with the same name as the TableName attribute on
		/// Organization.
		/// </summary>
		public override string TableName { get { return "Organizations"; } }
		public OrganizationsSchema()
			: this(string.Empty, null)
		{
		}

		public OrganizationsSchema(string alias)
			: this(alias, null)
		{
		}
        /// <summary>
        /// This is the only constructor that reaches the base; the other two chain here.
        /// </summary>
        public OrganizationsSchema(string alias, IGentleProvider provider)
            : base(alias, provider)
		{
		}

		/// <summary>
		/// Each string must equal the TableColumn name of the matching field in Organization,
		/// spelling included, since queries built from it refer to those columns.
		/// </summary>
		public string Lid { get { return "Lid"; } }
		public string Code { get { return "Code"; } }
		public string Name { get { return "Name"; } }
		public string Status { get { return "Status"; } }
		public string ParentLid { get { return "ParentLid"; } }
		public string OrganiazationTypeLid { get { return "OrganiazationTypeLid"; } }
		public string DistrictLid { get { return "DistrictLid"; } }
		public string Zip { get { return "Zip"; } }
		public string Address { get { return "Address"; } }
		public string Contactor { get { return "Contactor"; } }
		public string Phone { get { return "Phone"; } }
		public string LogoFile { get { return "LogoFile"; } }
		public string PictureFile { get { return "PictureFile"; } }
		public string Description { get { return "Description"; } }
		public string IsAuthorised { get { return "IsAuthorised"; } }
		public string AuthoriseTime { get { return "AuthoriseTime"; } }
		public string StoreCertificate { get { return "StoreCertificate"; } }
		/// <summary>
		/// Overrides of the CommonDataSchemaBase audit names, so callers holding only the base type
		/// reach these values.
		/// </summary>
		public override string Creator { get { return "Creator"; } }
		public override string CreateTime { get { return "CreateTime"; } }
		public override string LastEditor { get { return "LastEditor"; } }
		public override string LastEditTime { get { return "LastEditTime"; } }
		/// <summary>
		/// Version is not an override, so only callers holding an OrganizationsSchema see it.
		/// </summary>
		public string Version { get { return "Version"; } }
		
		/// <summary>
		/// needPrefix goes straight to QuoteField, and GetLid() is GetLid(true), so the default
		/// form asks for the prefix.
		/// </summary>
		public string GetLid(bool needPrefix) { return QuoteField("Lid", needPrefix); }
		public string GetLid() { return GetLid(true); }

		public string GetCode(bool needPrefix) { return QuoteField("Code", needPrefix); }
		public string GetCode() { return GetCode(true); }

		public string GetName(bool needPrefix) { return QuoteField("Name", needPrefix); }
		public string GetName() { return GetName(true); }

		public string GetStatus(bool needPrefix) { return QuoteField("Status", needPrefix); }
		public string GetStatus() { return GetStatus(true); }

		public string GetParentLid(bool needPrefix) { return QuoteField("ParentLid", needPrefix); }
		public string GetParentLid() { return GetParentLid(true); }

		public string GetOrganiazationTypeLid(bool needPrefix) { return QuoteField("OrganiazationTypeLid", needPrefix); }
		public string GetOrganiazationTypeLid() { return GetOrganiazationTypeLid(true); }

		public string GetDistrictLid(bool needPrefix) { return QuoteField("DistrictLid", needPrefix); }
		public string GetDistrictLid() { return GetDistrictLid(true); }

		public string GetZip(bool needPrefix) { return QuoteField("Zip", needPrefix); }
		public string GetZip() { return GetZip(true); }

		public string GetAddress(bool needPrefix) { return QuoteField("Address", needPrefix); }
		public string GetAddress() { return GetAddress(true); }

		public string GetContactor(bool needPrefix) { return QuoteField("Contactor", needPrefix); }
		public string GetContactor() { return GetContactor(true); }

		public string GetPhone(bool needPrefix) { return QuoteField("Phone", needPrefix); }
		public string GetPhone() { return GetPhone(true); }

		public string GetLogoFile(bool needPrefix) { return QuoteField("LogoFile", needPrefix); }
		public string GetLogoFile() { return GetLogoFile(true); }

		public string GetPictureFile(bool needPrefix) { return QuoteField("PictureFile", needPrefix); }
		public string GetPictureFile() { return GetPictureFile(true); }

		public string GetDescription(bool needPrefix) { return QuoteField("Description", needPrefix); }
		public string GetDescription() { return GetDescription(true); }

		public string GetIsAuthorised(bool needPrefix) { return QuoteField("IsAuthorised", needPrefix); }
		public string GetIsAuthorised() { return GetIsAuthorised(true); }

		public string GetAuthoriseTime(bool needPrefix) { return QuoteField("AuthoriseTime", needPrefix); }
		public string GetAuthoriseTime() { return GetAuthoriseTime(true); }

		public string GetStoreCertificate(bool needPrefix) { return QuoteField("StoreCertificate", needPrefix); }
		public string GetStoreCertificate() { return GetStoreCertificate(true); }

		/// <summary>
		/// Overriding both getter forms keeps base-type calls, with or without the flag, on this
		/// table's column name.
		/// </summary>
		public override string GetCreator(bool needPrefix) { return QuoteField("Creator", needPrefix); }
		public override string GetCreator() { return GetCreator(true); }

		public override string GetCreateTime(bool needPrefix) { return QuoteField("CreateTime", needPrefix); }
		public override string GetCreateTime() { return GetCreateTime(true); }

		public override string GetLastEditor(bool needPrefix) { return QuoteField("LastEditor", needPrefix); }
		public override string GetLastEditor() { return GetLastEditor(true); }

		/// <summary>
		/// GetLastEditTime() calls GetLastEditTime(true), which is virtual and so resolves to this
		/// override even when called through the base type.
		/// </summary>
		public override string GetLastEditTime(bool needPrefix) { return QuoteField("LastEditTime", needPrefix); }
		public override string GetLastEditTime() { return GetLastEditTime(true); }

		/// <summary>
		/// Last getter pair; every column from Lid to Version has one, each following the same
		/// pattern.
		/// </summary>
		public string GetVersion(bool needPrefix) { return QuoteField("Version", needPrefix); }
		public string GetVersion() { return GetVersion(true); }
	}
}
