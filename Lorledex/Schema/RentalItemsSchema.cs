/*
 * Supplies the RentalItems table name and its column names for building queries. Each column has a
 * property that returns the bare name and a GetX(bool) method that passes the same name, with
 * needPrefix, to the base QuoteField. The parameterless GetX passes true. These literals repeat
 * the TableColumn names on RentalItem, so renaming a column means changing the entity attribute,
 * the property and the Get method together.
 */
using System;

using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Schema {
	[Serializable]
	public class RentalItemsSchema : CommonDataSchemaBase {
		public override string TableName {
			get { return "RentalItems";	}
		}

		/// <summary>
		/// Alias and provider go straight to the base. The other two constructors chain here,
		/// passing an empty alias and a null provider when none is given.
		/// </summary>
		public RentalItemsSchema(string alias, IGentleProvider provider) : base(alias, provider) {
		}

		public RentalItemsSchema(string alias) : this(alias, null) {
		}

		public RentalItemsSchema() : this(string.Empty, null) {
		}

		/// <summary>
		/// Returns the bare column name, with no quoting or prefix. Use GetLid when a quoted,
		/// optionally prefixed reference is needed.
		/// </summary>
		public string Lid {
			get { return "Lid";	}
		}

		public string Code {
			get { return "Code"; }
		}

		public string Name {
			get { return "Name"; }
		}

		public string ItemUnit {
			get { return "ItemUnit"; }
		}

		public string ForegiftPrice {
			get { return "ForegiftPrice"; }
		}

		public string ChargeMode {
			get { return "ChargeMode"; }
		}

		public string ChargeUnit {
			get { return "ChargeUnit";	}
		}

		public string RentalPrice {
			get { return "RentalPrice"; }
		}

		public string TimeUnit {
			get { return "TimeUnit"; }
		}

		public string Inactive {
			get { return "Inactive"; }
		}

		/// <summary>
		/// These audit column names override base schema members, so base code that asks for
		/// Creator, CreateTime, LastEditor or LastEditTime gets this table's names.
		/// </summary>
		public override string Creator {
			get { return "Creator"; }
		}

		public override string CreateTime {
			get { return "CreateTime"; }
		}

		public override string LastEditor {
			get { return "LastEditor"; }
		}

		public override string LastEditTime {
			get { return "LastEditTime"; }
		}

		public string Version {
			get { return "Version"; }
		}

		/// <summary>
		/// The name is written out again here rather than read from the Lid property, so the two
		/// have to change together.
		/// </summary>
		public string GetLid(bool needPrefix) {
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Passes true, so the default reference asks QuoteField for the prefixed form.
		/// </summary>
		public string GetLid() {
			return GetLid(true);
		}

		public string GetCode(bool needPrefix) {
			return QuoteField("Code", needPrefix);
		}

		public string GetCode() {
			return GetCode(true);
		}

		public string GetName(bool needPrefix) {
			return QuoteField("Name", needPrefix);
		}

		public string GetName() {
			return GetName(true);
		}

		public string GetItemUnit(bool needPrefix) {
			return QuoteField("ItemUnit", needPrefix);
		}

		public string GetItemUnit() {
			return GetItemUnit(true);
		}

		public string GetForegiftPrice(bool needPrefix) {
			return QuoteField("ForegiftPrice", needPrefix);
		}

		public string GetForegiftPrice() {
			return GetForegiftPrice(true);
		}

		public string GetChargeMode(bool needPrefix) {
			return QuoteField("ChargeMode", needPrefix);
		}

		public string GetChargeMode() {
			return GetChargeMode(true);
		}

		public string GetChargeUnit(bool needPrefix) {
			return QuoteField("ChargeUnit", needPrefix);
		}

		public string GetChargeUnit() {
			return GetChargeUnit(true);
		}

		public string GetRentalPrice(bool needPrefix) {
			return QuoteField("RentalPrice", needPrefix);
		}

		public string GetRentalPrice() {
			return GetRentalPrice(true);
		}

		public string GetTimeUnit(bool needPrefix) {
			return QuoteField("TimeUnit", needPrefix);
		}

		public string GetTimeUnit() {
			return GetTimeUnit(true);
		}

		public string GetInactive(bool needPrefix) {
			return QuoteField("Inactive", needPrefix);
		}

		public string GetInactive() {
			return GetInactive(true);
		}

		/// <summary>
		/// Overrides the base audit accessors. Code written against CommonDataSchemaBase then
		/// quotes this table's Creator column, and the following overrides do the same for the
		/// other audit columns.
		/// </summary>
		public override string GetCreator(bool needPrefix) {
			return QuoteField("Creator", needPrefix);
		}

		public override string GetCreator() {
			return GetCreator(true);
		}

		public override string GetCreateTime(bool needPrefix) {
			return QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime() {
			return GetCreateTime(true);
		}

		public override string GetLastEditor(bool needPrefix) {
			return QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor() {
			return GetLastEditor(true);
		}

		public override string GetLastEditTime(bool needPrefix) {
			return QuoteField("LastEditTime", needPrefix);
		}

		public override string GetLastEditTime() {
			return GetLastEditTime(true);
		}

		/// <summary>
		/// Version is not a base member here, so this accessor and the Version property are plain
		/// additions rather than overrides.
		/// </summary>
		public string GetVersion(bool needPrefix) {
			return QuoteField("Version", needPrefix);
		}

		public string GetVersion() {
			return GetVersion(true);
		}
	}
}
