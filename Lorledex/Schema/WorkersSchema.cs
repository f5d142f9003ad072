/*
 * Supplies Workers column names to query-building code. Each column has a property that returns
 * its bare name and a pair of Get methods. The flagged one passes the same name and needPrefix to
 * QuoteField from CommonDataSchemaBase, and the parameterless one calls it with true. Creator,
 * CreateTime, LastEditor and LastEditTime are overrides that base-typed code can reach. Every
 * other column, Version included, is reachable only through WorkersSchema. Names are plain
 * literals with no lookup or validation, so a misspelling shows up only when the database sees the
 * query.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	[Serializable]
	public class WorkersSchema : CommonDataSchemaBase
	{
		/// <summary>
		/// Overrides the base member, so code holding a CommonDataSchemaBase gets "Workers" from
		/// this instance.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "Workers";
			}
		}
		
		/// <summary>
		/// Alias and provider go straight to the base constructor and no field here stores them.
		/// Only QuoteField, in the base, can make any output depend on them.
		/// </summary>
		public WorkersSchema(string alias, IGentleProvider provider)
			: base(alias, provider)
		{
		}
		
		/// <summary>
		/// Forwards a null provider and keeps the caller's alias.
		/// </summary>
		public WorkersSchema(string alias)
			: this(alias, null)
		{
		}
		
		/// <summary>
		/// Calls the two-argument constructor directly with string.Empty and null.
		/// </summary>
		public WorkersSchema()
			: this(string.Empty, null)
		{
		}
		
		#region Columns
		
		/// <summary>
		/// Returns the bare name only. Callers who need the QuoteField form use GetLid, whose
		/// separate literal must stay identical to this one.
		/// </summary>
		public string Lid
		{
			get
			{
				return "Lid";
			}
		}
		
		/// <summary>
		/// Spelled with a lowercase t after the X. SourceXtype further down uses the same casing.
		/// </summary>
		public string Xtype
		{
			get
			{
				return "Xtype";
			}
		}
		
		public string OrganizationLid
		{
			get
			{
				return "OrganizationLid";
			}
		}
		
		/// <summary>
		/// A single column name. Nothing in this class expresses rules about the values stored in
		/// it.
		/// </summary>
		public string Code
		{
			get
			{
				return "Code";
			}
		}
		
		public string Pinyin
		{
			get
			{
				return "Pinyin";
			}
		}
		
		public string Name
		{
			get
			{
				return "Name";
			}
		}
		
		/// <summary>
		/// Ends in a capital ID, unlike Lid. The literal is case-exact, so GetNetID must use the
		/// same casing.
		/// </summary>
		public string NetID
		{
			get
			{
				return "NetID";
			}
		}
		
		public string Gender
		{
			get
			{
				return "Gender";
			}
		}
		
		public string Birthday
		{
			get
			{
				return "Birthday";
			}
		}
		
		/// <summary>
		/// Many names end in Lid, such as MarriageStateLid, NationLid and EducationLid. The schema
		/// treats them as plain strings like any other column.
		/// </summary>
		public string MarriageStateLid
		{
			get
			{
				return "MarriageStateLid";
			}
		}
		
		public string BirthPetLid
		{
			get
			{
				return "BirthPetLid";
			}
		}
		
		public string ConstellationLid
		{
			get
			{
				return "ConstellationLid";
			}
		}
		
		public string NationLid
		{
			get
			{
				return "NationLid";
			}
		}
		
		public string PoliticalLid
		{
			get
			{
				return "PoliticalLid";
			}
		}
		
		public string ReligionBeliefLid
		{
			get
			{
				return "ReligionBeliefLid";
			}
		}
		
		public string ResidenceTypeLid
		{
			get
			{
				return "ResidenceTypeLid";
			}
		}
		
		public string LoyalTypeLid
		{
			get
			{
				return "LoyalTypeLid";
			}
		}
		
		/// <summary>
		/// Related by name only to IsCheckedIDCardByIC, IsCheckedIDCardByNet and
		/// CheckIDCardByNetTime. This schema names the columns and keeps no rule linking them.
		/// </summary>
		public string IDCardNumber
		{
			get
			{
				return "IDCardNumber";
			}
		}
		
		public string HeightLid
		{
			get
			{
				return "HeightLid";
			}
		}
		
		public string WeightLid
		{
			get
			{
				return "WeightLid";
			}
		}
		
		public string EducationLid
		{
			get
			{
				return "EducationLid";
			}
		}
		
		/// <summary>
		/// Mobilephone, Homephone and Emergencyphone all use a lowercase p in phone, and the
		/// literals in their Get methods keep that spelling.
		/// </summary>
		public string Mobilephone
		{
			get
			{
				return "Mobilephone";
			}
		}
		
		public string Homephone
		{
			get
			{
				return "Homephone";
			}
		}
		
		public string Emergencyphone
		{
			get
			{
				return "Emergencyphone";
			}
		}
		
		public string ProvinceLid
		{
			get
			{
				return "ProvinceLid";
			}
		}
		
		/// <summary>
		/// HouseholdAddress and CurrentAddress are two separate columns, and the schema does not
		/// choose between them.
		/// </summary>
		public string HouseholdAddress
		{
			get
			{
				return "HouseholdAddress";
			}
		}
		
		public string CurrentAddress
		{
			get
			{
				return "CurrentAddress";
			}
		}
		
		public string GradeLid
		{
			get
			{
				return "GradeLid";
			}
		}
		
		public string HealthStateLid
		{
			get
			{
				return "HealthStateLid";
			}
		}
		
		/// <summary>
		/// HasHealthCert and HealthCertExpire are independent names here. Nothing in this class
		/// ties an expiry to the flag.
		/// </summary>
		public string HasHealthCert
		{
			get
			{
				return "HasHealthCert";
			}
		}
		
		public string HasWorkCert
		{
			get
			{
				return "HasWorkCert";
			}
		}
		
		public string HealthCertExpire
		{
			get
			{
				return "HealthCertExpire";
			}
		}
		
		public string WorkStartYear
		{
			get
			{
				return "WorkStartYear";
			}
		}
		
		public string HadForeignAffair
		{
			get
			{
				return "HadForeignAffair";
			}
		}
		
		public string VehicleLid
		{
			get
			{
				return "VehicleLid";
			}
		}
		
		public string WorkWay
		{
			get
			{
				return "WorkWay";
			}
		}
		
		/// <summary>
		/// BankAccount here and BankCategoryLid after Version are separate columns, and this class
		/// does not group them.
		/// </summary>
		public string BankAccount
		{
			get
			{
				return "BankAccount";
			}
		}
		
		/// <summary>
		/// Inactive and Status are distinct columns, so which one a query filters on is left to the
		/// caller.
		/// </summary>
		public string Inactive
		{
			get
			{
				return "Inactive";
			}
		}
		
		public string RegisterDate
		{
			get
			{
				return "RegisterDate";
			}
		}
		
		public string Comment
		{
			get
			{
				return "Comment";
			}
		}
		
		public string Status
		{
			get
			{
				return "Status";
			}
		}
		
		/// <summary>
		/// WorkState and WorkStateChangeTime are separate names that the schema does not pair. Code
		/// that writes one must name the other itself.
		/// </summary>
		public string WorkState
		{
			get
			{
				return "WorkState";
			}
		}
		
		public string WorkStateChangeTime
		{
			get
			{
				return "WorkStateChangeTime";
			}
		}
		
		/// <summary>
		/// CanWorkStartDate and CanWorkEndDate name the two ends of a range as separate columns,
		/// and no ordering between them is checked here.
		/// </summary>
		public string CanWorkStartDate
		{
			get
			{
				return "CanWorkStartDate";
			}
		}
		
		public string CanWorkEndDate
		{
			get
			{
				return "CanWorkEndDate";
			}
		}
		
		/// <summary>
		/// The four salary columns come in min/max pairs for current and hoped-for values. A range
		/// condition needs both names of a pair, and this class does not check that min is below
		/// max.
		/// </summary>
		public string CurrentMinSalary
		{
			get
			{
				return "CurrentMinSalary";
			}
		}
		
		public string CurrentMaxSalary
		{
			get
			{
				return "CurrentMaxSalary";
			}
		}
		
		public string HopeMinSalary
		{
			get
			{
				return "HopeMinSalary";
			}
		}
		
		public string HopeMaxSalary
		{
			get
			{
				return "HopeMaxSalary";
			}
		}
		
		/// <summary>
		/// IsLoss, IsFamilyInThisCity and the Has and IsChecked names are column names like any
		/// other. Nothing here knows their types, so a condition on them must supply a value the
		/// database column accepts.
		/// </summary>
		public string IsLoss
		{
			get
			{
				return "IsLoss";
			}
		}
		
		public string IsFamilyInThisCity
		{
			get
			{
				return "IsFamilyInThisCity";
			}
		}
		
		public string ShareOption
		{
			get
			{
				return "ShareOption";
			}
		}
		
		/// <summary>
		/// Override of the base audit-column name, so base-typed code gets "Creator" from here. The
		/// same holds for CreateTime, LastEditor and LastEditTime below.
		/// </summary>
		public override string Creator
		{
			get
			{
				return "Creator";
			}
		}
		
		public override string CreateTime
		{
			get
			{
				return "CreateTime";
			}
		}
		
		public override string LastEditor
		{
			get
			{
				return "LastEditor";
			}
		}
		
		public override string LastEditTime
		{
			get
			{
				return "LastEditTime";
			}
		}
		
		/// <summary>
		/// Not an override, unlike the four audit columns above, so it can be reached only through
		/// a WorkersSchema reference.
		/// </summary>
		public string Version
		{
			get
			{
				return "Version";
			}
		}
		
		/// <summary>
		/// The remaining columns sit after Version, and their Get methods sit after GetVersion in
		/// the same order. Keeping that order makes it easier to keep each property and method pair
		/// in step when columns are added.
		/// </summary>
		public string BankCategoryLid
		{
			get
			{
				return "BankCategoryLid";
			}
		}
		
		public string BloodTypeLid
		{
			get
			{
				return "BloodTypeLid";
			}
		}
		
		public string SourceXtype
		{
			get
			{
				return "SourceXtype";
			}
		}
		
		/// <summary>
		/// Speciality keeps this spelling in both the property and GetSpeciality, so changing one
		/// alone splits them.
		/// </summary>
		public string Speciality
		{
			get
			{
				return "Speciality";
			}
		}
		
		public string SelfEvaluation
		{
			get
			{
				return "SelfEvaluation";
			}
		}
		
		public string WorkExperience
		{
			get
			{
				return "WorkExperience";
			}
		}
		
		public string CompanyAppraise
		{
			get
			{
				return "CompanyAppraise";
			}
		}
		
		/// <summary>
		/// RecommendLevelLid and RecommendDescription are separate columns, so the level and its
		/// text are named independently.
		/// </summary>
		public string RecommendLevelLid
		{
			get
			{
				return "RecommendLevelLid";
			}
		}
		
		public string RecommendDescription
		{
			get
			{
				return "RecommendDescription";
			}
		}
		
		public string SpecialRequirement
		{
			get
			{
				return "SpecialRequirement";
			}
		}
		
		public string IsCheckedIDCardByIC
		{
			get
			{
				return "IsCheckedIDCardByIC";
			}
		}
		
		public string IsCheckedIDCardByNet
		{
			get
			{
				return "IsCheckedIDCardByNet";
			}
		}
		
		/// <summary>
		/// Last column name. A new column needs a property here and a matching pair of Get methods
		/// in the region below.
		/// </summary>
		public string CheckIDCardByNetTime
		{
			get
			{
				return "CheckIDCardByNetTime";
			}
		}
		#endregion
		
		#region 获取全名Column方法
		
		/// <summary>
		/// Hands the literal and the flag to QuoteField unchanged, so GetLid(false) and
		/// GetLid(true) differ only in what QuoteField does with needPrefix.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return this.QuoteField("Lid", needPrefix);
		}
		
		/// <summary>
		/// Defaults to the prefixed form, so GetLid() returns exactly what GetLid(true) returns.
		/// </summary>
		public string GetLid()
		{
			return this.GetLid(true);
		}
		
		/// <summary>
		/// Repeats "Xtype" instead of reading the Xtype property, so a rename must touch both.
		/// </summary>
		public string GetXtype(bool needPrefix)
		{
			return this.QuoteField("Xtype", needPrefix);
		}
		
		public string GetXtype()
		{
			return this.GetXtype(true);
		}
		
		public string GetOrganizationLid(bool needPrefix)
		{
			return this.QuoteField("OrganizationLid", needPrefix);
		}
		
		public string GetOrganizationLid()
		{
			return this.GetOrganizationLid(true);
		}
		
		public string GetCode(bool needPrefix)
		{
			return this.QuoteField("Code", needPrefix);
		}
		
		public string GetCode()
		{
			return this.GetCode(true);
		}
		
		public string GetPinyin(bool needPrefix)
		{
			return this.QuoteField("Pinyin", needPrefix);
		}
		
		public string GetPinyin()
		{
			return this.GetPinyin(true);
		}
		
		/// <summary>
		/// A helper for the Name column, not a name for the schema itself. It goes through
		/// QuoteField like every other column.
		/// </summary>
		public string GetName(bool needPrefix)
		{
			return this.QuoteField("Name", needPrefix);
		}
		
		public string GetName()
		{
			return this.GetName(true);
		}
		
		/// <summary>
		/// The literal ends in a capital ID and must match the NetID property exactly.
		/// </summary>
		public string GetNetID(bool needPrefix)
		{
			return this.QuoteField("NetID", needPrefix);
		}
		
		public string GetNetID()
		{
			return this.GetNetID(true);
		}
		
		public string GetGender(bool needPrefix)
		{
			return this.QuoteField("Gender", needPrefix);
		}
		
		public string GetGender()
		{
			return this.GetGender(true);
		}
		
		public string GetBirthday(bool needPrefix)
		{
			return this.QuoteField("Birthday", needPrefix);
		}
		
		public string GetBirthday()
		{
			return this.GetBirthday(true);
		}
		
		public string GetMarriageStateLid(bool needPrefix)
		{
			return this.QuoteField("MarriageStateLid", needPrefix);
		}
		
		public string GetMarriageStateLid()
		{
			return this.GetMarriageStateLid(true);
		}
		
		public string GetBirthPetLid(bool needPrefix)
		{
			return this.QuoteField("BirthPetLid", needPrefix);
		}
		
		public string GetBirthPetLid()
		{
			return this.GetBirthPetLid(true);
		}
		
		public string GetConstellationLid(bool needPrefix)
		{
			return this.QuoteField("ConstellationLid", needPrefix);
		}
		
		public string GetConstellationLid()
		{
			return this.GetConstellationLid(true);
		}
		
		public string GetNationLid(bool needPrefix)
		{
			return this.QuoteField("NationLid", needPrefix);
		}
		
		public string GetNationLid()
		{
			return this.GetNationLid(true);
		}
		
		public string GetPoliticalLid(bool needPrefix)
		{
			return this.QuoteField("PoliticalLid", needPrefix);
		}
		
		public string GetPoliticalLid()
		{
			return this.GetPoliticalLid(true);
		}
		
		public string GetReligionBeliefLid(bool needPrefix)
		{
			return this.QuoteField("ReligionBeliefLid", needPrefix);
		}
		
		public string GetReligionBeliefLid()
		{
			return this.GetReligionBeliefLid(true);
		}
		
		public string GetResidenceTypeLid(bool needPrefix)
		{
			return this.QuoteField("ResidenceTypeLid", needPrefix);
		}
		
		public string GetResidenceTypeLid()
		{
			return this.GetResidenceTypeLid(true);
		}
		
		public string GetLoyalTypeLid(bool needPrefix)
		{
			return this.QuoteField("LoyalTypeLid", needPrefix);
		}
		
		public string GetLoyalTypeLid()
		{
			return this.GetLoyalTypeLid(true);
		}
		
		public string GetIDCardNumber(bool needPrefix)
		{
			return this.QuoteField("IDCardNumber", needPrefix);
		}
		
		public string GetIDCardNumber()
		{
			return this.GetIDCardNumber(true);
		}
		
		public string GetHeightLid(bool needPrefix)
		{
			return this.QuoteField("HeightLid", needPrefix);
		}
		
		public string GetHeightLid()
		{
			return this.GetHeightLid(true);
		}
		
		public string GetWeightLid(bool needPrefix)
		{
			return this.QuoteField("WeightLid", needPrefix);
		}
		
		public string GetWeightLid()
		{
			return this.GetWeightLid(true);
		}
		
		public string GetEducationLid(bool needPrefix)
		{
			return this.QuoteField("EducationLid", needPrefix);
		}
		
		public string GetEducationLid()
		{
			return this.GetEducationLid(true);
		}
		
		/// <summary>
		/// The literal keeps the lowercase p of the Mobilephone property. A capital P here would
		/// give a different string from the one the property returns.
		/// </summary>
		public string GetMobilephone(bool needPrefix)
		{
			return this.QuoteField("Mobilephone", needPrefix);
		}
		
		public string GetMobilephone()
		{
			return this.GetMobilephone(true);
		}
		
		public string GetHomephone(bool needPrefix)
		{
			return this.QuoteField("Homephone", needPrefix);
		}
		
		public string GetHomephone()
		{
			return this.GetHomephone(true);
		}
		
		public string GetEmergencyphone(bool needPrefix)
		{
			return this.QuoteField("Emergencyphone", needPrefix);
		}
		
		public string GetEmergencyphone()
		{
			return this.GetEmergencyphone(true);
		}
		
		public string GetProvinceLid(bool needPrefix)
		{
			return this.QuoteField("ProvinceLid", needPrefix);
		}
		
		public string GetProvinceLid()
		{
			return this.GetProvinceLid(true);
		}
		
		public string GetHouseholdAddress(bool needPrefix)
		{
			return this.QuoteField("HouseholdAddress", needPrefix);
		}
		
		public string GetHouseholdAddress()
		{
			return this.GetHouseholdAddress(true);
		}
		
		public string GetCurrentAddress(bool needPrefix)
		{
			return this.QuoteField("CurrentAddress", needPrefix);
		}
		
		public string GetCurrentAddress()
		{
			return this.GetCurrentAddress(true);
		}
		
		public string GetGradeLid(bool needPrefix)
		{
			return this.QuoteField("GradeLid", needPrefix);
		}
		
		public string GetGradeLid()
		{
			return this.GetGradeLid(true);
		}
		
		public string GetHealthStateLid(bool needPrefix)
		{
			return this.QuoteField("HealthStateLid", needPrefix);
		}
		
		public string GetHealthStateLid()
		{
			return this.GetHealthStateLid(true);
		}
		
		public string GetHasHealthCert(bool needPrefix)
		{
			return this.QuoteField("HasHealthCert", needPrefix);
		}
		
		public string GetHasHealthCert()
		{
			return this.GetHasHealthCert(true);
		}
		
		public string GetHasWorkCert(bool needPrefix)
		{
			return this.QuoteField("HasWorkCert", needPrefix);
		}
		
		public string GetHasWorkCert()
		{
			return this.GetHasWorkCert(true);
		}
		
		public string GetHealthCertExpire(bool needPrefix)
		{
			return this.QuoteField("HealthCertExpire", needPrefix);
		}
		
		public string GetHealthCertExpire()
		{
			return this.GetHealthCertExpire(true);
		}
		
		public string GetWorkStartYear(bool needPrefix)
		{
			return this.QuoteField("WorkStartYear", needPrefix);
		}
		
		public string GetWorkStartYear()
		{
			return this.GetWorkStartYear(true);
		}
		
		public string GetHadForeignAffair(bool needPrefix)
		{
			return this.QuoteField("HadForeignAffair", needPrefix);
		}
		
		public string GetHadForeignAffair()
		{
			return this.GetHadForeignAffair(true);
		}
		
		public string GetVehicleLid(bool needPrefix)
		{
			return this.QuoteField("VehicleLid", needPrefix);
		}
		
		public string GetVehicleLid()
		{
			return this.GetVehicleLid(true);
		}
		
		public string GetWorkWay(bool needPrefix)
		{
			return this.QuoteField("WorkWay", needPrefix);
		}
		
		public string GetWorkWay()
		{
			return this.GetWorkWay(true);
		}
		
		public string GetBankAccount(bool needPrefix)
		{
			return this.QuoteField("BankAccount", needPrefix);
		}
		
		public string GetBankAccount()
		{
			return this.GetBankAccount(true);
		}
		
		public string GetInactive(bool needPrefix)
		{
			return this.QuoteField("Inactive", needPrefix);
		}
		
		public string GetInactive()
		{
			return this.GetInactive(true);
		}
		
		public string GetRegisterDate(bool needPrefix)
		{
			return this.QuoteField("RegisterDate", needPrefix);
		}
		
		public string GetRegisterDate()
		{
			return this.GetRegisterDate(true);
		}
		
		public string GetComment(bool needPrefix)
		{
			return this.QuoteField("Comment", needPrefix);
		}
		
		public string GetComment()
		{
			return this.GetComment(true);
		}
		
		public string GetStatus(bool needPrefix)
		{
			return this.QuoteField("Status", needPrefix);
		}
		
		public string GetStatus()
		{
			return this.GetStatus(true);
		}
		
		public string GetWorkState(bool needPrefix)
		{
			return this.QuoteField("WorkState", needPrefix);
		}
		
		public string GetWorkState()
		{
			return this.GetWorkState(true);
		}
		
		/// <summary>
		/// Has its own helper apart from GetWorkState, so a query on both needs two calls, which
		/// should share the same needPrefix value.
		/// </summary>
		public string GetWorkStateChangeTime(bool needPrefix)
		{
			return this.QuoteField("WorkStateChangeTime", needPrefix);
		}
		
		public string GetWorkStateChangeTime()
		{
			return this.GetWorkStateChangeTime(true);
		}
		
		/// <summary>
		/// GetCanWorkStartDate and GetCanWorkEndDate form a range pair. Passing them different
		/// needPrefix values would mix two forms in one condition.
		/// </summary>
		public string GetCanWorkStartDate(bool needPrefix)
		{
			return this.QuoteField("CanWorkStartDate", needPrefix);
		}
		
		public string GetCanWorkStartDate()
		{
			return this.GetCanWorkStartDate(true);
		}
		
		public string GetCanWorkEndDate(bool needPrefix)
		{
			return this.QuoteField("CanWorkEndDate", needPrefix);
		}
		
		public string GetCanWorkEndDate()
		{
			return this.GetCanWorkEndDate(true);
		}
		
		/// <summary>
		/// Each salary bound has its own Get pair. GetCurrentMinSalary() and GetCurrentMaxSalary()
		/// both default to the prefixed form, so using both in one condition gives names in the
		/// same form.
		/// </summary>
		public string GetCurrentMinSalary(bool needPrefix)
		{
			return this.QuoteField("CurrentMinSalary", needPrefix);
		}
		
		public string GetCurrentMinSalary()
		{
			return this.GetCurrentMinSalary(true);
		}
		
		public string GetCurrentMaxSalary(bool needPrefix)
		{
			return this.QuoteField("CurrentMaxSalary", needPrefix);
		}
		
		public string GetCurrentMaxSalary()
		{
			return this.GetCurrentMaxSalary(true);
		}
		
		public string GetHopeMinSalary(bool needPrefix)
		{
			return this.QuoteField("HopeMinSalary", needPrefix);
		}
		
		public string GetHopeMinSalary()
		{
			return this.GetHopeMinSalary(true);
		}
		
		public string GetHopeMaxSalary(bool needPrefix)
		{
			return this.QuoteField("HopeMaxSalary", needPrefix);
		}
		
		public string GetHopeMaxSalary()
		{
			return this.GetHopeMaxSalary(true);
		}
		
		/// <summary>
		/// Like the other Is and Has helpers, it returns only the QuoteField string for the column,
		/// not a condition, so the caller adds the comparison.
		/// </summary>
		public string GetIsLoss(bool needPrefix)
		{
			return this.QuoteField("IsLoss", needPrefix);
		}
		
		public string GetIsLoss()
		{
			return this.GetIsLoss(true);
		}
		
		public string GetIsFamilyInThisCity(bool needPrefix)
		{
			return this.QuoteField("IsFamilyInThisCity", needPrefix);
		}
		
		public string GetIsFamilyInThisCity()
		{
			return this.GetIsFamilyInThisCity(true);
		}
		
		public string GetShareOption(bool needPrefix)
		{
			return this.QuoteField("ShareOption", needPrefix);
		}
		
		public string GetShareOption()
		{
			return this.GetShareOption(true);
		}
		
		/// <summary>
		/// Overrides the base method, so base-typed code asking for the creator column through
		/// either overload reaches this literal.
		/// </summary>
		public override string GetCreator(bool needPrefix)
		{
			return this.QuoteField("Creator", needPrefix);
		}
		/// <summary>
		/// The parameterless override calls the flagged override with true, matching every other
		/// column's default.
		/// </summary>
		public override string GetCreator()
		{
			return this.GetCreator(true);
		}
		
		public override string GetCreateTime(bool needPrefix)
		{
			return this.QuoteField("CreateTime", needPrefix);
		}
		public override string GetCreateTime()
		{
			return this.GetCreateTime(true);
		}
		
		public override string GetLastEditor(bool needPrefix)
		{
			return this.QuoteField("LastEditor", needPrefix);
		}
		public override string GetLastEditor()
		{
			return this.GetLastEditor(true);
		}
		
		public override string GetLastEditTime(bool needPrefix)
		{
			return this.QuoteField("LastEditTime", needPrefix);
		}
		public override string GetLastEditTime()
		{
			return this.GetLastEditTime(true);
		}
		
		/// <summary>
		/// Declared without override, like the Version property, so it is found only through
		/// WorkersSchema.
		/// </summary>
		public string GetVersion(bool needPrefix)
		{
			return this.QuoteField("Version", needPrefix);
		}
		
		public string GetVersion()
		{
			return this.GetVersion(true);
		}
		
		/// <summary>
		/// A helper for a column listed after Version. Its position in the class has no bearing on
		/// the result.
		/// </summary>
		public string GetBankCategoryLid(bool needPrefix)
		{
			return this.QuoteField("BankCategoryLid", needPrefix);
		}
		
		public string GetBankCategoryLid()
		{
			return this.GetBankCategoryLid(true);
		}
		
		public string GetBloodTypeLid(bool needPrefix)
		{
			return this.QuoteField("BloodTypeLid", needPrefix);
		}
		
		public string GetBloodTypeLid()
		{
			return this.GetBloodTypeLid(true);
		}
		
		/// <summary>
		/// Same lowercase t as GetXtype. Both literals must match their properties exactly.
		/// </summary>
		public string GetSourceXtype(bool needPrefix)
		{
			return this.QuoteField("SourceXtype", needPrefix);
		}
		
		public string GetSourceXtype()
		{
			return this.GetSourceXtype(true);
		}
		
		public string GetSpeciality(bool needPrefix)
		{
			return this.QuoteField("Speciality", needPrefix);
		}
		
		public string GetSpeciality()
		{
			return this.GetSpeciality(true);
		}
		
		public string GetSelfEvaluation(bool needPrefix)
		{
			return this.QuoteField("SelfEvaluation", needPrefix);
		}
		
		public string GetSelfEvaluation()
		{
			return this.GetSelfEvaluation(true);
		}
		
		public string GetWorkExperience(bool needPrefix)
		{
			return this.QuoteField("WorkExperience", needPrefix);
		}
		
		public string GetWorkExperience()
		{
			return this.GetWorkExperience(true);
		}
		
		public string GetCompanyAppraise(bool needPrefix)
		{
			return this.QuoteField("CompanyAppraise", needPrefix);
		}
		
		public string GetCompanyAppraise()
		{
			return this.GetCompanyAppraise(true);
		}
		
		public string GetRecommendLevelLid(bool needPrefix)
		{
			return this.QuoteField("RecommendLevelLid", needPrefix);
		}
		
		public string GetRecommendLevelLid()
		{
			return this.GetRecommendLevelLid(true);
		}
		
		public string GetRecommendDescription(bool needPrefix)
		{
			return this.QuoteField("RecommendDescription", needPrefix);
		}
		
		public string GetRecommendDescription()
		{
			return this.GetRecommendDescription(true);
		}
		
		public string GetSpecialRequirement(bool needPrefix)
		{
			return this.QuoteField("SpecialRequirement", needPrefix);
		}
		
		public string GetSpecialRequirement()
		{
			return this.GetSpecialRequirement(true);
		}
		
		/// <summary>
		/// The IC and Net checks are separate columns with separate helpers, so a query that checks
		/// both must call both.
		/// </summary>
		public string GetIsCheckedIDCardByIC(bool needPrefix)
		{
			return this.QuoteField("IsCheckedIDCardByIC", needPrefix);
		}
		
		public string GetIsCheckedIDCardByIC()
		{
			return this.GetIsCheckedIDCardByIC(true);
		}
		
		public string GetIsCheckedIDCardByNet(bool needPrefix)
		{
			return this.QuoteField("IsCheckedIDCardByNet", needPrefix);
		}
		
		public string GetIsCheckedIDCardByNet()
		{
			return this.GetIsCheckedIDCardByNet(true);
		}
		
		public string GetCheckIDCardByNetTime(bool needPrefix)
		{
			return this.QuoteField("CheckIDCardByNetTime", needPrefix);
		}
		
		/// <summary>
		/// Last helper. Like every parameterless overload, it returns the flagged form with
		/// needPrefix set to true.
		/// </summary>
		public string GetCheckIDCardByNetTime()
		{
			return this.GetCheckIDCardByNetTime(true);
		}
		#endregion
	}
}
