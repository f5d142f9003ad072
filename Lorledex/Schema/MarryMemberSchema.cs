/*
 * Supplies the column names of the MarryMember table for building queries, in two forms. Each
 * column has a property that returns its bare name, and a Get method that passes that name to the
 * inherited QuoteField together with a needPrefix flag. Each parameterless Get overload calls the
 * flagged one with true. The four audit columns (Creator, CreateTime, LastEditor, LastEditTime)
 * override members of CommonDataSchemaBase, so code that only holds the base type still gets this
 * table's names; every other column is declared here alone.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	#region Schema
	[Serializable]
	public class MarryMemberSchema : CommonDataSchemaBase
	{
		/// <summary>
		/// This is the only place the table name appears in this class.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "MarryMember";
			}
		}

		/// <summary>
		/// Both arguments go straight to the base constructor; the alias and provider are stored
		/// and used there, not here.
		/// </summary>
		public MarryMemberSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}

		/// <summary>
		/// Chains to the two-argument constructor with a null provider, so what happens with no
		/// provider is up to the base class.
		/// </summary>
		public MarryMemberSchema(String alias) : this(alias, null)
		{
		}

		/// <summary>
		/// Ends in base(string.Empty, null): an empty alias and no provider.
		/// </summary>
		public MarryMemberSchema() : this(string.Empty, null)
		{
		}

		/// <summary>
		/// Each property returns a literal equal to its own name, and the matching Get method
		/// repeats that literal instead of reading the property. A column rename therefore needs
		/// the string changed in both places, or the two forms will name different columns.
		/// </summary>
		public String Lid
		{
			get
			{
				return "Lid";
			}
		}

		/// <summary>
		/// Like every name here ending in Lid, this is only a column name; the schema records no
		/// link to any other table.
		/// </summary>
		public String OrganizationLid
		{
			get
			{
				return "OrganizationLid";
			}
		}

		public String Code
		{
			get
			{
				return "Code";
			}
		}

		public String Name
		{
			get
			{
				return "Name";
			}
		}

		/// <summary>
		/// Pinyin, NetID and the other text columns are treated exactly like the id columns here;
		/// the schema carries no type information for any column.
		/// </summary>
		public String Pinyin
		{
			get
			{
				return "Pinyin";
			}
		}

		public String NetID
		{
			get
			{
				return "NetID";
			}
		}

		public String Gender
		{
			get
			{
				return "Gender";
			}
		}

		public String Birthday
		{
			get
			{
				return "Birthday";
			}
		}

		public String BirthPetLid
		{
			get
			{
				return "BirthPetLid";
			}
		}

		public String ConstellationLid
		{
			get
			{
				return "ConstellationLid";
			}
		}

		public String IDCardNumber
		{
			get
			{
				return "IDCardNumber";
			}
		}

		public String CategoryLid
		{
			get
			{
				return "CategoryLid";
			}
		}

		public String PhotoLid
		{
			get
			{
				return "PhotoLid";
			}
		}

		public String Height
		{
			get
			{
				return "Height";
			}
		}

		public String Weight
		{
			get
			{
				return "Weight";
			}
		}

		public String CreditLevel
		{
			get
			{
				return "CreditLevel";
			}
		}

		public String ChildrenLid
		{
			get
			{
				return "ChildrenLid";
			}
		}

		public String SmokeLid
		{
			get
			{
				return "SmokeLid";
			}
		}

		public String DrinkLid
		{
			get
			{
				return "DrinkLid";
			}
		}

		public String BodyShapeLid
		{
			get
			{
				return "BodyShapeLid";
			}
		}

		public String BloodTypeLid
		{
			get
			{
				return "BloodTypeLid";
			}
		}

		public String HealthStateLid
		{
			get
			{
				return "HealthStateLid";
			}
		}

		public String EducationLid
		{
			get
			{
				return "EducationLid";
			}
		}

		public String School
		{
			get
			{
				return "School";
			}
		}

		public String Major
		{
			get
			{
				return "Major";
			}
		}

		public String SourceXtypeLid
		{
			get
			{
				return "SourceXtypeLid";
			}
		}

		public String NationLid
		{
			get
			{
				return "NationLid";
			}
		}

		public String PoliticalLid
		{
			get
			{
				return "PoliticalLid";
			}
		}

		public String ReligionBeliefLid
		{
			get
			{
				return "ReligionBeliefLid";
			}
		}

		public String MarriageStateLid
		{
			get
			{
				return "MarriageStateLid";
			}
		}

		public String IncomeLid
		{
			get
			{
				return "IncomeLid";
			}
		}

		public String HouseLid
		{
			get
			{
				return "HouseLid";
			}
		}

		public String CarLid
		{
			get
			{
				return "CarLid";
			}
		}

		public String ResidenceTypeLid
		{
			get
			{
				return "ResidenceTypeLid";
			}
		}

		public String Family
		{
			get
			{
				return "Family";
			}
		}

		public String WorkPlaceLid
		{
			get
			{
				return "WorkPlaceLid";
			}
		}

		public String JobTypeLid
		{
			get
			{
				return "JobTypeLid";
			}
		}

		public String JobTitle
		{
			get
			{
				return "JobTitle";
			}
		}

		public String JobDuty
		{
			get
			{
				return "JobDuty";
			}
		}

		public String WorkUnit
		{
			get
			{
				return "WorkUnit";
			}
		}

		public String UnitTypeLid
		{
			get
			{
				return "UnitTypeLid";
			}
		}

		public String PersonalHobby
		{
			get
			{
				return "PersonalHobby";
			}
		}

		public String PersonalCharacterLid
		{
			get
			{
				return "PersonalCharacterLid";
			}
		}

		public String PersonalSpeciality
		{
			get
			{
				return "PersonalSpeciality";
			}
		}

		public String PersonalResume
		{
			get
			{
				return "PersonalResume";
			}
		}

		public String SpecialRequirement
		{
			get
			{
				return "SpecialRequirement";
			}
		}

		public String Telephone
		{
			get
			{
				return "Telephone";
			}
		}

		public String Mobilephone
		{
			get
			{
				return "Mobilephone";
			}
		}

		public String ZipCode
		{
			get
			{
				return "ZipCode";
			}
		}

		public String Address
		{
			get
			{
				return "Address";
			}
		}

		public String Email
		{
			get
			{
				return "Email";
			}
		}

		public String QQ
		{
			get
			{
				return "QQ";
			}
		}

		public String MSN
		{
			get
			{
				return "MSN";
			}
		}

		public String HomePage
		{
			get
			{
				return "HomePage";
			}
		}

		public String Status
		{
			get
			{
				return "Status";
			}
		}

		public String IsHide
		{
			get
			{
				return "IsHide";
			}
		}

		public String Remark
		{
			get
			{
				return "Remark";
			}
		}

		/// <summary>
		/// NeedAge1 and NeedAge2, and likewise NeedHeight1 and NeedHeight2, are separate columns;
		/// nothing in this class relates their values to each other.
		/// </summary>
		public String NeedAge1
		{
			get
			{
				return "NeedAge1";
			}
		}

		public String NeedAge2
		{
			get
			{
				return "NeedAge2";
			}
		}

		public String NeedHeight1
		{
			get
			{
				return "NeedHeight1";
			}
		}

		public String NeedHeight2
		{
			get
			{
				return "NeedHeight2";
			}
		}

		public String NeedHaveCar
		{
			get
			{
				return "NeedHaveCar";
			}
		}

		/// <summary>
		/// The three Nation columns and the three Current columns are six independent names with no
		/// hierarchy kept between them.
		/// </summary>
		public String NationProvinceLid
		{
			get
			{
				return "NationProvinceLid";
			}
		}

		public String NationCityLid
		{
			get
			{
				return "NationCityLid";
			}
		}

		public String NationDistrictLid
		{
			get
			{
				return "NationDistrictLid";
			}
		}

		public String CurrentProvinceLid
		{
			get
			{
				return "CurrentProvinceLid";
			}
		}

		public String CurrentCityLid
		{
			get
			{
				return "CurrentCityLid";
			}
		}

		public String CurrentDistrictLid
		{
			get
			{
				return "CurrentDistrictLid";
			}
		}

		/// <summary>
		/// RegisterDate and RegisterLid are ordinary columns of this table, distinct from the four
		/// audit overrides below.
		/// </summary>
		public String RegisterDate
		{
			get
			{
				return "RegisterDate";
			}
		}

		public String RegisterLid
		{
			get
			{
				return "RegisterLid";
			}
		}

		/// <summary>
		/// Overrides the base member, so the base class and its callers get this column name
		/// through virtual dispatch.
		/// </summary>
		public override String Creator
		{
			get
			{
				return "Creator";
			}
		}

		public override String CreateTime
		{
			get
			{
				return "CreateTime";
			}
		}

		public override String LastEditor
		{
			get
			{
				return "LastEditor";
			}
		}

		public override String LastEditTime
		{
			get
			{
				return "LastEditTime";
			}
		}

		/// <summary>
		/// Not an override, so only code that holds MarryMemberSchema itself can reach this column
		/// name.
		/// </summary>
		public String Version
		{
			get
			{
				return "Version";
			}
		}

		/// <summary>
		/// The property name and the returned string are both spelled MarriedStatetText; keep them
		/// identical, since the Get method repeats the same literal.
		/// </summary>
		public String MarriedStatetText
		{
			get
			{
				return "MarriedStatetText";
			}
		}

		public String IncomeStateText
		{
			get
			{
				return "IncomeStateText";
			}
		}

		public String HousingStateText
		{
			get
			{
				return "HousingStateText";
			}
		}

		/// <summary>
		/// For example, GetLid(false) is QuoteField("Lid", false), and GetLid() is
		/// QuoteField("Lid", true) through the overload below.
		/// </summary>
		public String GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// The default is true, so callers that omit the flag always get the prefixed form.
		/// </summary>
		public String GetLid()
		{
			return GetLid(true);
		}

		public String GetOrganizationLid(bool needPrefix)
		{
			return QuoteField("OrganizationLid", needPrefix);
		}

		public String GetOrganizationLid()
		{
			return GetOrganizationLid(true);
		}

		public String GetCode(bool needPrefix)
		{
			return QuoteField("Code", needPrefix);
		}

		public String GetCode()
		{
			return GetCode(true);
		}

		public String GetName(bool needPrefix)
		{
			return QuoteField("Name", needPrefix);
		}

		public String GetName()
		{
			return GetName(true);
		}

		public String GetPinyin(bool needPrefix)
		{
			return QuoteField("Pinyin", needPrefix);
		}

		public String GetPinyin()
		{
			return GetPinyin(true);
		}

		public String GetNetID(bool needPrefix)
		{
			return QuoteField("NetID", needPrefix);
		}

		public String GetNetID()
		{
			return GetNetID(true);
		}

		public String GetGender(bool needPrefix)
		{
			return QuoteField("Gender", needPrefix);
		}

		public String GetGender()
		{
			return GetGender(true);
		}

		public String GetBirthday(bool needPrefix)
		{
			return QuoteField("Birthday", needPrefix);
		}

		public String GetBirthday()
		{
			return GetBirthday(true);
		}

		public String GetBirthPetLid(bool needPrefix)
		{
			return QuoteField("BirthPetLid", needPrefix);
		}

		public String GetBirthPetLid()
		{
			return GetBirthPetLid(true);
		}

		public String GetConstellationLid(bool needPrefix)
		{
			return QuoteField("ConstellationLid", needPrefix);
		}

		public String GetConstellationLid()
		{
			return GetConstellationLid(true);
		}

		public String GetIDCardNumber(bool needPrefix)
		{
			return QuoteField("IDCardNumber", needPrefix);
		}

		public String GetIDCardNumber()
		{
			return GetIDCardNumber(true);
		}

		public String GetCategoryLid(bool needPrefix)
		{
			return QuoteField("CategoryLid", needPrefix);
		}

		public String GetCategoryLid()
		{
			return GetCategoryLid(true);
		}

		public String GetPhotoLid(bool needPrefix)
		{
			return QuoteField("PhotoLid", needPrefix);
		}

		public String GetPhotoLid()
		{
			return GetPhotoLid(true);
		}

		public String GetHeight(bool needPrefix)
		{
			return QuoteField("Height", needPrefix);
		}

		public String GetHeight()
		{
			return GetHeight(true);
		}

		public String GetWeight(bool needPrefix)
		{
			return QuoteField("Weight", needPrefix);
		}

		public String GetWeight()
		{
			return GetWeight(true);
		}

		public String GetCreditLevel(bool needPrefix)
		{
			return QuoteField("CreditLevel", needPrefix);
		}

		public String GetCreditLevel()
		{
			return GetCreditLevel(true);
		}

		public String GetChildrenLid(bool needPrefix)
		{
			return QuoteField("ChildrenLid", needPrefix);
		}

		public String GetChildrenLid()
		{
			return GetChildrenLid(true);
		}

		public String GetSmokeLid(bool needPrefix)
		{
			return QuoteField("SmokeLid", needPrefix);
		}

		public String GetSmokeLid()
		{
			return GetSmokeLid(true);
		}

		public String GetDrinkLid(bool needPrefix)
		{
			return QuoteField("DrinkLid", needPrefix);
		}

		public String GetDrinkLid()
		{
			return GetDrinkLid(true);
		}

		public String GetBodyShapeLid(bool needPrefix)
		{
			return QuoteField("BodyShapeLid", needPrefix);
		}

		public String GetBodyShapeLid()
		{
			return GetBodyShapeLid(true);
		}

		public String GetBloodTypeLid(bool needPrefix)
		{
			return QuoteField("BloodTypeLid", needPrefix);
		}

		public String GetBloodTypeLid()
		{
			return GetBloodTypeLid(true);
		}

		public String GetHealthStateLid(bool needPrefix)
		{
			return QuoteField("HealthStateLid", needPrefix);
		}

		public String GetHealthStateLid()
		{
			return GetHealthStateLid(true);
		}

		public String GetEducationLid(bool needPrefix)
		{
			return QuoteField("EducationLid", needPrefix);
		}

		public String GetEducationLid()
		{
			return GetEducationLid(true);
		}

		public String GetSchool(bool needPrefix)
		{
			return QuoteField("School", needPrefix);
		}

		public String GetSchool()
		{
			return GetSchool(true);
		}

		public String GetMajor(bool needPrefix)
		{
			return QuoteField("Major", needPrefix);
		}

		public String GetMajor()
		{
			return GetMajor(true);
		}

		public String GetSourceXtypeLid(bool needPrefix)
		{
			return QuoteField("SourceXtypeLid", needPrefix);
		}

		public String GetSourceXtypeLid()
		{
			return GetSourceXtypeLid(true);
		}

		public String GetNationLid(bool needPrefix)
		{
			return QuoteField("NationLid", needPrefix);
		}

		public String GetNationLid()
		{
			return GetNationLid(true);
		}

		public String GetPoliticalLid(bool needPrefix)
		{
			return QuoteField("PoliticalLid", needPrefix);
		}

		public String GetPoliticalLid()
		{
			return GetPoliticalLid(true);
		}

		public String GetReligionBeliefLid(bool needPrefix)
		{
			return QuoteField("ReligionBeliefLid", needPrefix);
		}

		public String GetReligionBeliefLid()
		{
			return GetReligionBeliefLid(true);
		}

		public String GetMarriageStateLid(bool needPrefix)
		{
			return QuoteField("MarriageStateLid", needPrefix);
		}

		public String GetMarriageStateLid()
		{
			return GetMarriageStateLid(true);
		}

		public String GetIncomeLid(bool needPrefix)
		{
			return QuoteField("IncomeLid", needPrefix);
		}

		public String GetIncomeLid()
		{
			return GetIncomeLid(true);
		}

		public String GetHouseLid(bool needPrefix)
		{
			return QuoteField("HouseLid", needPrefix);
		}

		public String GetHouseLid()
		{
			return GetHouseLid(true);
		}

		public String GetCarLid(bool needPrefix)
		{
			return QuoteField("CarLid", needPrefix);
		}

		public String GetCarLid()
		{
			return GetCarLid(true);
		}

		public String GetResidenceTypeLid(bool needPrefix)
		{
			return QuoteField("ResidenceTypeLid", needPrefix);
		}

		public String GetResidenceTypeLid()
		{
			return GetResidenceTypeLid(true);
		}

		public String GetFamily(bool needPrefix)
		{
			return QuoteField("Family", needPrefix);
		}

		public String GetFamily()
		{
			return GetFamily(true);
		}

		public String GetWorkPlaceLid(bool needPrefix)
		{
			return QuoteField("WorkPlaceLid", needPrefix);
		}

		public String GetWorkPlaceLid()
		{
			return GetWorkPlaceLid(true);
		}

		public String GetJobTypeLid(bool needPrefix)
		{
			return QuoteField("JobTypeLid", needPrefix);
		}

		public String GetJobTypeLid()
		{
			return GetJobTypeLid(true);
		}

		public String GetJobTitle(bool needPrefix)
		{
			return QuoteField("JobTitle", needPrefix);
		}

		public String GetJobTitle()
		{
			return GetJobTitle(true);
		}

		/// <summary>
		/// The Get methods follow the property order one for one, so a new column needs a property
		/// plus both Get overloads to stay consistent.
		/// </summary>
		public String GetJobDuty(bool needPrefix)
		{
			return QuoteField("JobDuty", needPrefix);
		}

		public String GetJobDuty()
		{
			return GetJobDuty(true);
		}

		public String GetWorkUnit(bool needPrefix)
		{
			return QuoteField("WorkUnit", needPrefix);
		}

		public String GetWorkUnit()
		{
			return GetWorkUnit(true);
		}

		public String GetUnitTypeLid(bool needPrefix)
		{
			return QuoteField("UnitTypeLid", needPrefix);
		}

		public String GetUnitTypeLid()
		{
			return GetUnitTypeLid(true);
		}

		public String GetPersonalHobby(bool needPrefix)
		{
			return QuoteField("PersonalHobby", needPrefix);
		}

		public String GetPersonalHobby()
		{
			return GetPersonalHobby(true);
		}

		public String GetPersonalCharacterLid(bool needPrefix)
		{
			return QuoteField("PersonalCharacterLid", needPrefix);
		}

		public String GetPersonalCharacterLid()
		{
			return GetPersonalCharacterLid(true);
		}

		public String GetPersonalSpeciality(bool needPrefix)
		{
			return QuoteField("PersonalSpeciality", needPrefix);
		}

		public String GetPersonalSpeciality()
		{
			return GetPersonalSpeciality(true);
		}

		public String GetPersonalResume(bool needPrefix)
		{
			return QuoteField("PersonalResume", needPrefix);
		}

		public String GetPersonalResume()
		{
			return GetPersonalResume(true);
		}

		public String GetSpecialRequirement(bool needPrefix)
		{
			return QuoteField("SpecialRequirement", needPrefix);
		}

		public String GetSpecialRequirement()
		{
			return GetSpecialRequirement(true);
		}

		public String GetTelephone(bool needPrefix)
		{
			return QuoteField("Telephone", needPrefix);
		}

		public String GetTelephone()
		{
			return GetTelephone(true);
		}

		public String GetMobilephone(bool needPrefix)
		{
			return QuoteField("Mobilephone", needPrefix);
		}

		public String GetMobilephone()
		{
			return GetMobilephone(true);
		}

		public String GetZipCode(bool needPrefix)
		{
			return QuoteField("ZipCode", needPrefix);
		}

		public String GetZipCode()
		{
			return GetZipCode(true);
		}

		public String GetAddress(bool needPrefix)
		{
			return QuoteField("Address", needPrefix);
		}

		public String GetAddress()
		{
			return GetAddress(true);
		}

		public String GetEmail(bool needPrefix)
		{
			return QuoteField("Email", needPrefix);
		}

		public String GetEmail()
		{
			return GetEmail(true);
		}

		public String GetQQ(bool needPrefix)
		{
			return QuoteField("QQ", needPrefix);
		}

		public String GetQQ()
		{
			return GetQQ(true);
		}

		public String GetMSN(bool needPrefix)
		{
			return QuoteField("MSN", needPrefix);
		}

		public String GetMSN()
		{
			return GetMSN(true);
		}

		public String GetHomePage(bool needPrefix)
		{
			return QuoteField("HomePage", needPrefix);
		}

		public String GetHomePage()
		{
			return GetHomePage(true);
		}

		public String GetStatus(bool needPrefix)
		{
			return QuoteField("Status", needPrefix);
		}

		public String GetStatus()
		{
			return GetStatus(true);
		}

		public String GetIsHide(bool needPrefix)
		{
			return QuoteField("IsHide", needPrefix);
		}

		public String GetIsHide()
		{
			return GetIsHide(true);
		}

		public String GetRemark(bool needPrefix)
		{
			return QuoteField("Remark", needPrefix);
		}

		public String GetRemark()
		{
			return GetRemark(true);
		}

		public String GetNeedAge1(bool needPrefix)
		{
			return QuoteField("NeedAge1", needPrefix);
		}

		public String GetNeedAge1()
		{
			return GetNeedAge1(true);
		}

		public String GetNeedAge2(bool needPrefix)
		{
			return QuoteField("NeedAge2", needPrefix);
		}

		public String GetNeedAge2()
		{
			return GetNeedAge2(true);
		}

		public String GetNeedHeight1(bool needPrefix)
		{
			return QuoteField("NeedHeight1", needPrefix);
		}

		public String GetNeedHeight1()
		{
			return GetNeedHeight1(true);
		}

		public String GetNeedHeight2(bool needPrefix)
		{
			return QuoteField("NeedHeight2", needPrefix);
		}

		public String GetNeedHeight2()
		{
			return GetNeedHeight2(true);
		}

		public String GetNeedHaveCar(bool needPrefix)
		{
			return QuoteField("NeedHaveCar", needPrefix);
		}

		public String GetNeedHaveCar()
		{
			return GetNeedHaveCar(true);
		}

		public String GetNationProvinceLid(bool needPrefix)
		{
			return QuoteField("NationProvinceLid", needPrefix);
		}

		public String GetNationProvinceLid()
		{
			return GetNationProvinceLid(true);
		}

		public String GetNationCityLid(bool needPrefix)
		{
			return QuoteField("NationCityLid", needPrefix);
		}

		public String GetNationCityLid()
		{
			return GetNationCityLid(true);
		}

		public String GetNationDistrictLid(bool needPrefix)
		{
			return QuoteField("NationDistrictLid", needPrefix);
		}

		public String GetNationDistrictLid()
		{
			return GetNationDistrictLid(true);
		}

		public String GetCurrentProvinceLid(bool needPrefix)
		{
			return QuoteField("CurrentProvinceLid", needPrefix);
		}

		public String GetCurrentProvinceLid()
		{
			return GetCurrentProvinceLid(true);
		}

		public String GetCurrentCityLid(bool needPrefix)
		{
			return QuoteField("CurrentCityLid", needPrefix);
		}

		public String GetCurrentCityLid()
		{
			return GetCurrentCityLid(true);
		}

		public String GetCurrentDistrictLid(bool needPrefix)
		{
			return QuoteField("CurrentDistrictLid", needPrefix);
		}

		public String GetCurrentDistrictLid()
		{
			return GetCurrentDistrictLid(true);
		}

		public String GetRegisterDate(bool needPrefix)
		{
			return QuoteField("RegisterDate", needPrefix);
		}

		public String GetRegisterDate()
		{
			return GetRegisterDate(true);
		}

		public String GetRegisterLid(bool needPrefix)
		{
			return QuoteField("RegisterLid", needPrefix);
		}

		public String GetRegisterLid()
		{
			return GetRegisterLid(true);
		}

		/// <summary>
		/// Overrides the base member, so a base-class call to GetCreator(needPrefix) resolves to
		/// this table's column.
		/// </summary>
		public override String GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		/// <summary>
		/// Overridden as well, so the default of true also applies when the call goes through the
		/// base type.
		/// </summary>
		public override String GetCreator()
		{
			return GetCreator(true);
		}

		public override String GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		public override String GetCreateTime()
		{
			return GetCreateTime(true);
		}

		public override String GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);
		}

		public override String GetLastEditor()
		{
			return GetLastEditor(true);
		}

		public override String GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		public override String GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// Declared only here, like its property, and not reachable through CommonDataSchemaBase.
		/// </summary>
		public String GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		public String GetVersion()
		{
			return GetVersion(true);
		}

		public String GetMarriedStatetText(bool needPrefix)
		{
			return QuoteField("MarriedStatetText", needPrefix);
		}

		public String GetMarriedStatetText()
		{
			return GetMarriedStatetText(true);
		}

		public String GetIncomeStateText(bool needPrefix)
		{
			return QuoteField("IncomeStateText", needPrefix);
		}

		public String GetIncomeStateText()
		{
			return GetIncomeStateText(true);
		}

		/// <summary>
		/// This is the last column pair in the class, and it follows the same pattern as all the
		/// others.
		/// </summary>
		public String GetHousingStateText(bool needPrefix)
		{
			return QuoteField("HousingStateText", needPrefix);
		}

		public String GetHousingStateText()
		{
			return GetHousingStateText(true);
		}
	}
	#endregion

}
