namespace Lorledex.Schema { 
#region DataSchema
using System;
using Gentle.Framework;
using Lorledex.Framework;
/// <summary>
/// Schema strong for entity [DisabledClients].
/// </summary>
[Serializable]
public class DisabledClientsSchema : SchemaBase { 
	/// <summary>
	/// Gets the name of the table.
	/// </summary>
	/// <returns>The table name in the database.</returns>
	public override string TableName{ 
		get{ 
			// Column helpers in this schema quote against this table name, which must match the
			// persister and the entity attribute.
			return @"DisabledClients";
		}
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DisabledClientsSchema"/> class.
	/// </summary>
	/// <param name="alias">An alias for the current schema.</param>
	/// <param name="provider">The provider from which the schema builds queries.</param>
	public DisabledClientsSchema(string alias, IGentleProvider provider) : base(alias, provider){ 
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DisabledClientsSchema"/> class.
	/// </summary>
	/// <param name="alias">An alias for the current schema.</param>
	public DisabledClientsSchema(string alias) : this(alias, null){ 
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Lorledex.Schema.DisabledClientsSchema"/> class.
	/// </summary>

	public DisabledClientsSchema() : base(string.Empty, null){ 
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string Lid{ 
		get{ 
			// Lid is the auto-increment primary key column; use it in filters, never in insert
			// column lists.
			return "Lid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string ProvinceName{ 
		get{ 
			return "ProvinceName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string CityName{ 
		get{ 
			return "CityName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string DistrictName{ 
		get{ 
			return "DistrictName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string TownName{ 
		get{ 
			return "TownName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string VillageStreetName{ 
		get{ 
			return "VillageStreetName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string DisabledCategoryLid{ 
		get{ 
			// Lookup ids such as this one are plain int columns; the schema does not express the
			// link to the category table.
			return "DisabledCategoryLid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string DisableGradeLid{ 
		get{ 
			return "DisableGradeLid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string HouseholdAddress{ 
		get{ 
			return "HouseholdAddress";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string IsLowIncomeFamily{ 
		get{ 
			// Int column holding a flag; compare it with integer values in generated SQL.
			return "IsLowIncomeFamily";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string IncomeSourceLid{ 
		get{ 
			return "IncomeSourceLid";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string IncomeSourceName{ 
		get{ 
			return "IncomeSourceName";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string HouseSituation{ 
		get{ 
			return "HouseSituation";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string DisabledCauseRemark{ 
		get{ 
			return "DisabledCauseRemark";
		}
	}
	/// <summary>
	/// Gets the name of the column in the schema table, used for query generation.
	/// </summary>
	/// <value>The name of the column.</value>
	public string RecoveryRemark{ 
		get{ 
			return "RecoveryRemark";
		}
	}
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetLid(bool needPrefix) {
		// Quoted, optionally alias-prefixed form of the primary key column, for WHERE and JOIN
		// clauses.
		return QuoteField("Lid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetLid() {
		// Always prefixes with the schema alias; with the parameterless schema constructor that
		// alias is string.Empty.
		return GetLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetProvinceName(bool needPrefix) {
		// The literal must match the ProvinceName getter and the TableColumn attribute on the
		// entity; a rename has to touch all three.
		return QuoteField("ProvinceName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetProvinceName() {
		return GetProvinceName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetCityName(bool needPrefix) {
		return QuoteField("CityName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetCityName() {
		return GetCityName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDistrictName(bool needPrefix) {
		return QuoteField("DistrictName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDistrictName() {
		return GetDistrictName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetTownName(bool needPrefix) {
		return QuoteField("TownName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetTownName() {
		return GetTownName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetVillageStreetName(bool needPrefix) {
		return QuoteField("VillageStreetName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetVillageStreetName() {
		return GetVillageStreetName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDisabledCategoryLid(bool needPrefix) {
		// Typical join column toward the category lookup table; prefix it when joining, since the
		// other table also has a Lid.
		return QuoteField("DisabledCategoryLid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDisabledCategoryLid() {
		return GetDisabledCategoryLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDisableGradeLid(bool needPrefix) {
		return QuoteField("DisableGradeLid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDisableGradeLid() {
		return GetDisableGradeLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetHouseholdAddress(bool needPrefix) {
		return QuoteField("HouseholdAddress", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetHouseholdAddress() {
		return GetHouseholdAddress(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIsLowIncomeFamily(bool needPrefix) {
		// Quoted name only; the value compared against it is an int.
		return QuoteField("IsLowIncomeFamily", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIsLowIncomeFamily() {
		return GetIsLowIncomeFamily(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIncomeSourceLid(bool needPrefix) {
		return QuoteField("IncomeSourceLid", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIncomeSourceLid() {
		return GetIncomeSourceLid(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIncomeSourceName(bool needPrefix) {
		return QuoteField("IncomeSourceName", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetIncomeSourceName() {
		return GetIncomeSourceName(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetHouseSituation(bool needPrefix) {
		return QuoteField("HouseSituation", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetHouseSituation() {
		return GetHouseSituation(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDisabledCauseRemark(bool needPrefix) {
		return QuoteField("DisabledCauseRemark", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetDisabledCauseRemark() {
		return GetDisabledCauseRemark(true);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetRecoveryRemark(bool needPrefix) {
		return QuoteField("RecoveryRemark", needPrefix);
	}

	
	/// <summary>
	/// Gets the quoted name of the column in the schema table, used for query generation.
	/// </summary>
	/// <returns>The quoted name of the column.</returns>
	public string GetRecoveryRemark() {
		// Last helper in this schema; each new column needs a property plus both Get overloads.
		return GetRecoveryRemark(true);
	}

	
} 
#endregion 
} 
