/*
 * Maps one row of the MarryMember table to an object for Gentle.Framework: each protected field
 * carries a TableColumn attribute naming its column, Lid is the primary key and Version is marked
 * for concurrency. Callers build an instance through the full constructor or obtain one from
 * Gentle, then read and change it through the properties, most of which have both getter and
 * setter. Copy clones every mapped field into a new instance under a caller-chosen key, and
 * SetNewPrimaryKey re-keys an existing instance in place. GetKey builds the Gentle key from lid,
 * adding version only when the global concurrency setting is on.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Serializable entity bound to the "MarryMember" table; CommonDataEntity supplies the base
	/// behaviour that Creator, CreateTime, LastEditor, LastEditTime, SetNewPrimaryKey and GetKey
	/// override, and IDataRowVersion is implemented alongside the Version property.
	/// </summary>
	[Serializable()]
	[TableName("MarryMember")]
	public class MarryMember : CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Parameterless constructor kept private, so outside code must use the full constructor;
		/// Copy uses this one and then fills every field itself. It passes true to the base
		/// constructor exactly as the full constructor does.
		/// </summary>
		private MarryMember() : base(true)
		{
		}


		/// <summary>
		/// Takes one argument per mapped column, in the same order as the fields, and assigns each
		/// directly with no validation. Field initializers run before this body, so a null string
		/// argument overwrites the string.Empty default even though those columns are declared
		/// NotNull.
		/// </summary>
		public MarryMember(
			int lid,
			int organizationLid,
			string code,
			string name,
			string pinyin,
			string netID,
			int gender,
			DateTime? birthday,
			int birthPetLid,
			int constellationLid,
			string iDCardNumber,
			int categoryLid,
			int photoLid,
			int? height,
			int? weight,
			int creditLevel,
			int childrenLid,
			int smokeLid,
			int drinkLid,
			int bodyShapeLid,
			int bloodTypeLid,
			int healthStateLid,
			int educationLid,
			string school,
			string major,
			int sourceXtypeLid,
			int nationLid,
			int politicalLid,
			int religionBeliefLid,
			int marriageStateLid,
			int incomeLid,
			int houseLid,
			int carLid,
			int residenceTypeLid,
			string family,
			int workPlaceLid,
			int jobTypeLid,
			string jobTitle,
			string jobDuty,
			string workUnit,
			int unitTypeLid,
			string personalHobby,
			int personalCharacterLid,
			string personalSpeciality,
			string personalResume,
			string specialRequirement,
			string telephone,
			string mobilephone,
			string zipCode,
			string address,
			string email,
			string qq,
			string msn,
			string homePage,
			int status,
			int isHide,
			string remark,
			int? needAge1,
			int? needAge2,
			int? needHeight1,
			int? needHeight2,
			int? needHaveCar,
			int nationProvinceLid,
			int nationCityLid,
			int nationDistrictLid,
			int currentProvinceLid,
			int currentCityLid,
			int currentDistrictLid,
			DateTime registerDate,
			int registerLid,
			int creator,
			DateTime createTime,
			int lastEditor,
			DateTime lastEditTime,
			int version,
			string marriedStatetText,
			string incomeStateText,
			string housingStateText) : base(true)
		{
			// Lid has no setter, so besides this constructor the key can only be set through Copy
			// or SetNewPrimaryKey.
			this.lid = lid;
			this.organizationLid = organizationLid;
			this.code = code;
			this.name = name;
			this.pinyin = pinyin;
			this.netID = netID;
			this.gender = gender;
			// Birthday, height, weight and the five Need values are the nullable inputs; every
			// other int parameter is required and taken as given.
			this.birthday = birthday;
			this.birthPetLid = birthPetLid;
			this.constellationLid = constellationLid;
			this.iDCardNumber = iDCardNumber;
			this.categoryLid = categoryLid;
			this.photoLid = photoLid;
			this.height = height;
			this.weight = weight;
			this.creditLevel = creditLevel;
			this.childrenLid = childrenLid;
			this.smokeLid = smokeLid;
			this.drinkLid = drinkLid;
			this.bodyShapeLid = bodyShapeLid;
			this.bloodTypeLid = bloodTypeLid;
			this.healthStateLid = healthStateLid;
			this.educationLid = educationLid;
			this.school = school;
			this.major = major;
			this.sourceXtypeLid = sourceXtypeLid;
			this.nationLid = nationLid;
			this.politicalLid = politicalLid;
			this.religionBeliefLid = religionBeliefLid;
			this.marriageStateLid = marriageStateLid;
			this.incomeLid = incomeLid;
			this.houseLid = houseLid;
			this.carLid = carLid;
			this.residenceTypeLid = residenceTypeLid;
			this.family = family;
			this.workPlaceLid = workPlaceLid;
			this.jobTypeLid = jobTypeLid;
			this.jobTitle = jobTitle;
			this.jobDuty = jobDuty;
			this.workUnit = workUnit;
			this.unitTypeLid = unitTypeLid;
			this.personalHobby = personalHobby;
			this.personalCharacterLid = personalCharacterLid;
			this.personalSpeciality = personalSpeciality;
			this.personalResume = personalResume;
			this.specialRequirement = specialRequirement;
			this.telephone = telephone;
			this.mobilephone = mobilephone;
			this.zipCode = zipCode;
			this.address = address;
			this.email = email;
			this.qq = qq;
			this.msn = msn;
			this.homePage = homePage;
			this.status = status;
			this.isHide = isHide;
			this.remark = remark;
			this.needAge1 = needAge1;
			this.needAge2 = needAge2;
			this.needHeight1 = needHeight1;
			this.needHeight2 = needHeight2;
			this.needHaveCar = needHaveCar;
			this.nationProvinceLid = nationProvinceLid;
			this.nationCityLid = nationCityLid;
			this.nationDistrictLid = nationDistrictLid;
			this.currentProvinceLid = currentProvinceLid;
			this.currentCityLid = currentCityLid;
			this.currentDistrictLid = currentDistrictLid;
			this.registerDate = registerDate;
			this.registerLid = registerLid;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			// The caller supplies the version value; nothing here starts it at a fixed number or
			// increments it.
			this.version = version;
			// Field and column keep the spelling MarriedStatetText; renaming one without the other
			// would break the mapping by name.
			this.marriedStatetText = marriedStatetText;
			this.incomeStateText = incomeStateText;
			this.housingStateText = housingStateText;
		}


		#region 成员属性定义

		/// <summary>
		/// 会员ID
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid;
		/// <summary>
		/// Read-only on purpose: the key changes only through SetNewPrimaryKey or Copy, so a plain
		/// assignment cannot re-key an entity by accident.
		/// </summary>
		public int Lid
		{
			get { return lid; }
		}


		/// <summary>
		/// 机构ID
		/// </summary>
		[TableColumn("OrganizationLid", NotNull = true)]
		protected int organizationLid;
		public int OrganizationLid
		{
			get { return organizationLid; }
			set { organizationLid = value; }
		}


		/// <summary>
		/// 编码
		/// </summary>
		[TableColumn("Code", NotNull = true)]
		protected string code = string.Empty;
		/// <summary>
		/// Like the other string properties, this setter accepts null without a check even though
		/// the column is declared NotNull; the string.Empty default only covers instances whose
		/// field is never assigned.
		/// </summary>
		public string Code
		{
			get { return code; }
			set { code = value; }
		}


		/// <summary>
		/// 姓名
		/// </summary>
		[TableColumn("Name", NotNull = true)]
		protected string name = string.Empty;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}


		/// <summary>
		/// 拼音
		/// </summary>
		[TableColumn("Pinyin", NotNull = true)]
		protected string pinyin = string.Empty;
		public string Pinyin
		{
			get { return pinyin; }
			set { pinyin = value; }
		}


		/// <summary>
		/// 登录账号
		/// </summary>
		[TableColumn("NetID", NotNull = true)]
		protected string netID = string.Empty;
		public string NetID
		{
			get { return netID; }
			set { netID = value; }
		}


		/// <summary>
		/// 性别
		/// </summary>
		[TableColumn("Gender", NotNull = true)]
		protected int gender;
		/// <summary>
		/// A plain int; no range or code list is enforced in this class.
		/// </summary>
		public int Gender
		{
			get { return gender; }
			set { gender = value; }
		}


		/// <summary>
		/// 生日
		/// </summary>
		[TableColumn("Birthday", NotNull = false)]
		protected DateTime? birthday;
		/// <summary>
		/// Nullable because the Birthday column is declared NotNull = false; an unknown birthday is
		/// null rather than a sentinel date.
		/// </summary>
		public DateTime? Birthday
		{
			get { return birthday; }
			set { birthday = value; }
		}


		/// <summary>
		/// 生肖ID
		/// </summary>
		[TableColumn("BirthPetLid", NotNull = true)]
		protected int birthPetLid;
		/// <summary>
		/// Properties ending in Lid hold int identifiers of other records, as their summaries say;
		/// this class stores the number only and never resolves or checks it.
		/// </summary>
		public int BirthPetLid
		{
			get { return birthPetLid; }
			set { birthPetLid = value; }
		}


		/// <summary>
		/// 星座ID
		/// </summary>
		[TableColumn("ConstellationLid", NotNull = true)]
		protected int constellationLid;
		public int ConstellationLid
		{
			get { return constellationLid; }
			set { constellationLid = value; }
		}


		/// <summary>
		/// 身份证
		/// </summary>
		[TableColumn("IDCardNumber", NotNull = true)]
		protected string iDCardNumber = string.Empty;
		public string IDCardNumber
		{
			get { return iDCardNumber; }
			set { iDCardNumber = value; }
		}


		/// <summary>
		/// 婚恋会员分类
		/// </summary>
		[TableColumn("CategoryLid", NotNull = true)]
		protected int categoryLid;
		public int CategoryLid
		{
			get { return categoryLid; }
			set { categoryLid = value; }
		}


		/// <summary>
		/// 头像图片资源ID
		/// </summary>
		[TableColumn("PhotoLid", NotNull = true)]
		protected int photoLid;
		public int PhotoLid
		{
			get { return photoLid; }
			set { photoLid = value; }
		}


		/// <summary>
		/// 身高
		/// </summary>
		[TableColumn("Height", NotNull = false)]
		protected Int32? height;
		/// <summary>
		/// Height and Weight are nullable ints, so zero and "not given" stay distinct.
		/// </summary>
		public Int32? Height
		{
			get { return height; }
			set { height = value; }
		}


		/// <summary>
		/// 体重
		/// </summary>
		[TableColumn("Weight", NotNull = false)]
		protected Int32? weight;
		public Int32? Weight
		{
			get { return weight; }
			set { weight = value; }
		}


		/// <summary>
		/// 信用级别
		/// </summary>
		[TableColumn("CreditLevel", NotNull = true)]
		protected int creditLevel;
		/// <summary>
		/// CreditLevel is a bare int with no bounds applied here.
		/// </summary>
		public int CreditLevel
		{
			get { return creditLevel; }
			set { creditLevel = value; }
		}


		/// <summary>
		/// 子女情况ID
		/// </summary>
		[TableColumn("ChildrenLid", NotNull = true)]
		protected int childrenLid;
		public int ChildrenLid
		{
			get { return childrenLid; }
			set { childrenLid = value; }
		}


		/// <summary>
		/// 是否吸烟ID
		/// </summary>
		[TableColumn("SmokeLid", NotNull = true)]
		protected int smokeLid;
		public int SmokeLid
		{
			get { return smokeLid; }
			set { smokeLid = value; }
		}


		/// <summary>
		/// 是否饮酒ID
		/// </summary>
		[TableColumn("DrinkLid", NotNull = true)]
		protected int drinkLid;
		public int DrinkLid
		{
			get { return drinkLid; }
			set { drinkLid = value; }
		}


		/// <summary>
		/// 体形ID
		/// </summary>
		[TableColumn("BodyShapeLid", NotNull = true)]
		protected int bodyShapeLid;
		public int BodyShapeLid
		{
			get { return bodyShapeLid; }
			set { bodyShapeLid = value; }
		}


		/// <summary>
		/// 血型ID
		/// </summary>
		[TableColumn("BloodTypeLid", NotNull = true)]
		protected int bloodTypeLid;
		public int BloodTypeLid
		{
			get { return bloodTypeLid; }
			set { bloodTypeLid = value; }
		}


		/// <summary>
		/// 健康状况
		/// </summary>
		[TableColumn("HealthStateLid", NotNull = true)]
		protected int healthStateLid;
		public int HealthStateLid
		{
			get { return healthStateLid; }
			set { healthStateLid = value; }
		}


		/// <summary>
		/// 教育程度
		/// </summary>
		[TableColumn("EducationLid", NotNull = true)]
		protected int educationLid;
		public int EducationLid
		{
			get { return educationLid; }
			set { educationLid = value; }
		}


		/// <summary>
		/// 毕业院校
		/// </summary>
		[TableColumn("School", NotNull = true)]
		protected string school = string.Empty;
		public string School
		{
			get { return school; }
			set { school = value; }
		}


		/// <summary>
		/// 专业
		/// </summary>
		[TableColumn("Major", NotNull = true)]
		protected string major = string.Empty;
		public string Major
		{
			get { return major; }
			set { major = value; }
		}


		/// <summary>
		/// 户口类型
		/// </summary>
		[TableColumn("SourceXtypeLid", NotNull = true)]
		protected int sourceXtypeLid;
		/// <summary>
		/// The column name SourceXtypeLid is used exactly as it stands; the summary text describes
		/// it as the household registration type.
		/// </summary>
		public int SourceXtypeLid
		{
			get { return sourceXtypeLid; }
			set { sourceXtypeLid = value; }
		}


		/// <summary>
		/// 民族ID
		/// </summary>
		[TableColumn("NationLid", NotNull = true)]
		protected int nationLid;
		public int NationLid
		{
			get { return nationLid; }
			set { nationLid = value; }
		}


		/// <summary>
		/// 政治面貌
		/// </summary>
		[TableColumn("PoliticalLid", NotNull = true)]
		protected int politicalLid;
		public int PoliticalLid
		{
			get { return politicalLid; }
			set { politicalLid = value; }
		}


		/// <summary>
		/// 宗教信仰ID
		/// </summary>
		[TableColumn("ReligionBeliefLid", NotNull = true)]
		protected int religionBeliefLid;
		public int ReligionBeliefLid
		{
			get { return religionBeliefLid; }
			set { religionBeliefLid = value; }
		}


		/// <summary>
		/// 婚姻状态ID
		/// </summary>
		[TableColumn("MarriageStateLid", NotNull = true)]
		protected int marriageStateLid;
		/// <summary>
		/// MarriageStateLid, IncomeLid and HouseLid each have a matching text column further down;
		/// the class does not keep the ID and the text in step.
		/// </summary>
		public int MarriageStateLid
		{
			get { return marriageStateLid; }
			set { marriageStateLid = value; }
		}


		/// <summary>
		/// 年收入ID
		/// </summary>
		[TableColumn("IncomeLid", NotNull = true)]
		protected int incomeLid;
		public int IncomeLid
		{
			get { return incomeLid; }
			set { incomeLid = value; }
		}


		/// <summary>
		/// 住房情况ID
		/// </summary>
		[TableColumn("HouseLid", NotNull = true)]
		protected int houseLid;
		public int HouseLid
		{
			get { return houseLid; }
			set { houseLid = value; }
		}


		/// <summary>
		/// 拥有汽车ID
		/// </summary>
		[TableColumn("CarLid", NotNull = true)]
		protected int carLid;
		public int CarLid
		{
			get { return carLid; }
			set { carLid = value; }
		}


		/// <summary>
		/// 居住类型ID
		/// </summary>
		[TableColumn("ResidenceTypeLid", NotNull = true)]
		protected int residenceTypeLid;
		public int ResidenceTypeLid
		{
			get { return residenceTypeLid; }
			set { residenceTypeLid = value; }
		}


		/// <summary>
		/// 家庭状况
		/// </summary>
		[TableColumn("Family", NotNull = true)]
		protected string family = string.Empty;
		public string Family
		{
			get { return family; }
			set { family = value; }
		}


		/// <summary>
		/// 工作城市ID
		/// </summary>
		[TableColumn("WorkPlaceLid", NotNull = true)]
		protected int workPlaceLid;
		public int WorkPlaceLid
		{
			get { return workPlaceLid; }
			set { workPlaceLid = value; }
		}


		/// <summary>
		/// 职业类型ID
		/// </summary>
		[TableColumn("JobTypeLid", NotNull = true)]
		protected int jobTypeLid;
		public int JobTypeLid
		{
			get { return jobTypeLid; }
			set { jobTypeLid = value; }
		}


		/// <summary>
		/// 职业职称
		/// </summary>
		[TableColumn("JobTitle", NotNull = true)]
		protected string jobTitle = string.Empty;
		public string JobTitle
		{
			get { return jobTitle; }
			set { jobTitle = value; }
		}


		/// <summary>
		/// 职业职务
		/// </summary>
		[TableColumn("JobDuty", NotNull = true)]
		protected string jobDuty = string.Empty;
		public string JobDuty
		{
			get { return jobDuty; }
			set { jobDuty = value; }
		}


		/// <summary>
		/// 单位名称
		/// </summary>
		[TableColumn("WorkUnit", NotNull = true)]
		protected string workUnit = string.Empty;
		public string WorkUnit
		{
			get { return workUnit; }
			set { workUnit = value; }
		}


		/// <summary>
		/// 单位性质ID
		/// </summary>
		[TableColumn("UnitTypeLid", NotNull = true)]
		protected int unitTypeLid;
		public int UnitTypeLid
		{
			get { return unitTypeLid; }
			set { unitTypeLid = value; }
		}


		/// <summary>
		/// 业余爱好
		/// </summary>
		[TableColumn("PersonalHobby", NotNull = true)]
		protected string personalHobby = string.Empty;
		public string PersonalHobby
		{
			get { return personalHobby; }
			set { personalHobby = value; }
		}


		/// <summary>
		/// 性格类型ID
		/// </summary>
		[TableColumn("PersonalCharacterLid", NotNull = true)]
		protected int personalCharacterLid;
		public int PersonalCharacterLid
		{
			get { return personalCharacterLid; }
			set { personalCharacterLid = value; }
		}


		/// <summary>
		/// 个人特长
		/// </summary>
		[TableColumn("PersonalSpeciality", NotNull = true)]
		protected string personalSpeciality = string.Empty;
		public string PersonalSpeciality
		{
			get { return personalSpeciality; }
			set { personalSpeciality = value; }
		}


		/// <summary>
		/// 个人简历
		/// </summary>
		[TableColumn("PersonalResume", NotNull = true)]
		protected string personalResume = string.Empty;
		public string PersonalResume
		{
			get { return personalResume; }
			set { personalResume = value; }
		}


		/// <summary>
		/// 交友要求
		/// </summary>
		[TableColumn("SpecialRequirement", NotNull = true)]
		protected string specialRequirement = string.Empty;
		public string SpecialRequirement
		{
			get { return specialRequirement; }
			set { specialRequirement = value; }
		}


		/// <summary>
		/// 办公电话
		/// </summary>
		[TableColumn("Telephone", NotNull = true)]
		protected string telephone = string.Empty;
		public string Telephone
		{
			get { return telephone; }
			set { telephone = value; }
		}


		/// <summary>
		/// 手机
		/// </summary>
		[TableColumn("Mobilephone", NotNull = true)]
		protected string mobilephone = string.Empty;
		public string Mobilephone
		{
			get { return mobilephone; }
			set { mobilephone = value; }
		}


		/// <summary>
		/// 邮编
		/// </summary>
		[TableColumn("ZipCode", NotNull = true)]
		protected string zipCode = string.Empty;
		public string ZipCode
		{
			get { return zipCode; }
			set { zipCode = value; }
		}


		/// <summary>
		/// 通信地址
		/// </summary>
		[TableColumn("Address", NotNull = true)]
		protected string address = string.Empty;
		public string Address
		{
			get { return address; }
			set { address = value; }
		}


		/// <summary>
		/// 电子邮箱
		/// </summary>
		[TableColumn("Email", NotNull = true)]
		protected string email = string.Empty;
		public string Email
		{
			get { return email; }
			set { email = value; }
		}


		/// <summary>
		/// QQ
		/// </summary>
		[TableColumn("QQ", NotNull = true)]
		protected string qq = string.Empty;
		/// <summary>
		/// QQ and MSN map to upper-case column names, while the backing fields are lower-case.
		/// </summary>
		public string QQ
		{
			get { return qq; }
			set { qq = value; }
		}


		/// <summary>
		/// MSN
		/// </summary>
		[TableColumn("MSN", NotNull = true)]
		protected string msn = string.Empty;
		public string MSN
		{
			get { return msn; }
			set { msn = value; }
		}


		/// <summary>
		/// 个人主页
		/// </summary>
		[TableColumn("HomePage", NotNull = true)]
		protected string homePage = string.Empty;
		public string HomePage
		{
			get { return homePage; }
			set { homePage = value; }
		}


		/// <summary>
		/// 会员状态
		/// </summary>
		[TableColumn("Status", NotNull = true)]
		protected int status;
		public int Status
		{
			get { return status; }
			set { status = value; }
		}


		/// <summary>
		/// 是否隐藏
		/// </summary>
		[TableColumn("IsHide", NotNull = true)]
		protected int isHide;
		/// <summary>
		/// Stored as an int rather than a bool, so any integer can be written; which values mean
		/// hidden is decided outside this class.
		/// </summary>
		public int IsHide
		{
			get { return isHide; }
			set { isHide = value; }
		}


		/// <summary>
		/// 敏感信息
		/// </summary>
		[TableColumn("Remark", NotNull = true)]
		protected string remark = string.Empty;
		/// <summary>
		/// The property and column are both named Remark, although the summary text describes the
		/// content as sensitive information.
		/// </summary>
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}


		/// <summary>
		/// 征友条件——年龄下限
		/// </summary>
		[TableColumn("NeedAge1", NotNull = false)]
		protected Int32? needAge1;
		/// <summary>
		/// NeedAge1 and NeedAge2 are a lower and upper bound per their summaries; both may be null
		/// and nothing here checks that the lower bound is not above the upper one, for example 35
		/// and 25 are accepted as they are.
		/// </summary>
		public Int32? NeedAge1
		{
			get { return needAge1; }
			set { needAge1 = value; }
		}


		/// <summary>
		/// 征友条件——年龄上限
		/// </summary>
		[TableColumn("NeedAge2", NotNull = false)]
		protected Int32? needAge2;
		public Int32? NeedAge2
		{
			get { return needAge2; }
			set { needAge2 = value; }
		}


		/// <summary>
		/// 征友条件——身高下限
		/// </summary>
		[TableColumn("NeedHeight1", NotNull = false)]
		protected Int32? needHeight1;
		/// <summary>
		/// Height bounds follow the same pattern as the age bounds: nullable and not cross-checked.
		/// </summary>
		public Int32? NeedHeight1
		{
			get { return needHeight1; }
			set { needHeight1 = value; }
		}


		/// <summary>
		/// 征友条件——身高上限
		/// </summary>
		[TableColumn("NeedHeight2", NotNull = false)]
		protected Int32? needHeight2;
		public Int32? NeedHeight2
		{
			get { return needHeight2; }
			set { needHeight2 = value; }
		}


		/// <summary>
		/// 征友条件——是否有车
		/// </summary>
		[TableColumn("NeedHaveCar", NotNull = false)]
		protected Int32? needHaveCar;
		/// <summary>
		/// Nullable int rather than bool, so the absence of a requirement (null) is distinct from
		/// 0.
		/// </summary>
		public Int32? NeedHaveCar
		{
			get { return needHaveCar; }
			set { needHaveCar = value; }
		}


		/// <summary>
		/// 户口所在地——省市ID
		/// </summary>
		[TableColumn("NationProvinceLid", NotNull = true)]
		protected int nationProvinceLid;
		/// <summary>
		/// The province, city and district IDs for the household location are independent ints;
		/// nothing ensures the city lies in the province or the district in the city.
		/// </summary>
		public int NationProvinceLid
		{
			get { return nationProvinceLid; }
			set { nationProvinceLid = value; }
		}


		/// <summary>
		/// 户口所在地——地市ID
		/// </summary>
		[TableColumn("NationCityLid", NotNull = true)]
		protected int nationCityLid;
		public int NationCityLid
		{
			get { return nationCityLid; }
			set { nationCityLid = value; }
		}


		/// <summary>
		/// 户口所在地——区县ID
		/// </summary>
		[TableColumn("NationDistrictLid", NotNull = true)]
		protected int nationDistrictLid;
		public int NationDistrictLid
		{
			get { return nationDistrictLid; }
			set { nationDistrictLid = value; }
		}


		/// <summary>
		/// 现居住地——省市
		/// </summary>
		[TableColumn("CurrentProvinceLid", NotNull = true)]
		protected int currentProvinceLid;
		/// <summary>
		/// The current-residence province, city and district follow the same three-level pattern as
		/// the household-location IDs and are equally unchecked.
		/// </summary>
		public int CurrentProvinceLid
		{
			get { return currentProvinceLid; }
			set { currentProvinceLid = value; }
		}


		/// <summary>
		/// 现居住地——地市
		/// </summary>
		[TableColumn("CurrentCityLid", NotNull = true)]
		protected int currentCityLid;
		public int CurrentCityLid
		{
			get { return currentCityLid; }
			set { currentCityLid = value; }
		}


		/// <summary>
		/// 现居住地——区县
		/// </summary>
		[TableColumn("CurrentDistrictLid", NotNull = true)]
		protected int currentDistrictLid;
		public int CurrentDistrictLid
		{
			get { return currentDistrictLid; }
			set { currentDistrictLid = value; }
		}


		/// <summary>
		/// 登记时间
		/// </summary>
		[TableColumn("RegisterDate", NotNull = true)]
		protected DateTime registerDate;
		/// <summary>
		/// Non-nullable DateTime, so an instance built without a value holds default(DateTime),
		/// 0001-01-01, which must fit the database column type when saved.
		/// </summary>
		public DateTime RegisterDate
		{
			get { return registerDate; }
			set { registerDate = value; }
		}


		/// <summary>
		/// 登记者
		/// </summary>
		[TableColumn("RegisterLid", NotNull = true)]
		protected int registerLid;
		public int RegisterLid
		{
			get { return registerLid; }
			set { registerLid = value; }
		}


		/// <summary>
		/// 创建者
		/// </summary>
		[TableColumn("Creator", NotNull = true)]
		protected int creator;
		/// <summary>
		/// Overrides the base property, so base-class code that reads or sets Creator works on this
		/// mapped field.
		/// </summary>
		public override int Creator
		{
			get { return creator; }
			set { creator = value; }
		}


		/// <summary>
		/// 创建时间
		/// </summary>
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime;
		/// <summary>
		/// Overrides the base CreateTime so the base class and the CreateTime column share one
		/// value.
		/// </summary>
		public override DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}


		/// <summary>
		/// 最后更新者
		/// </summary>
		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;
		/// <summary>
		/// Overrides the base LastEditor; the value is stored as given and never filled in
		/// automatically here.
		/// </summary>
		public override int LastEditor
		{
			get { return lastEditor; }
			set { lastEditor = value; }
		}


		/// <summary>
		/// 最后更新时间
		/// </summary>
		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime;
		/// <summary>
		/// Overrides the base LastEditTime; like CreateTime it defaults to default(DateTime) if
		/// never set.
		/// </summary>
		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}


		/// <summary>
		/// 版本
		/// </summary>
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;
		/// <summary>
		/// The Concurrency attribute on this column and GetKey's use of it under
		/// GentleSettings.ConcurrencyControl tie it to Gentle's concurrency handling; the public
		/// setter allows any value, so the caller is responsible for keeping it consistent with the
		/// stored row.
		/// </summary>
		public int Version
		{
			get { return version; }
			set { version = value; }
		}


		/// <summary>
		/// 婚姻状态文本
		/// </summary>
		[TableColumn("MarriedStatetText", NotNull = true)]
		protected string marriedStatetText = string.Empty;
		/// <summary>
		/// Text shown alongside the marriage state; it is a separate column from MarriageStateLid
		/// and is copied independently.
		/// </summary>
		public string MarriedStatetText
		{
			get { return marriedStatetText; }
			set { marriedStatetText = value; }
		}


		/// <summary>
		/// 收入文本
		/// </summary>
		[TableColumn("IncomeStateText", NotNull = true)]
		protected string incomeStateText = string.Empty;
		public string IncomeStateText
		{
			get { return incomeStateText; }
			set { incomeStateText = value; }
		}


		/// <summary>
		/// 住房文本
		/// </summary>
		[TableColumn("HousingStateText", NotNull = true)]
		protected string housingStateText = string.Empty;
		public string HousingStateText
		{
			get { return housingStateText; }
			set { housingStateText = value; }
		}

		#endregion


		#region 重写的公用方法

		/// <summary>
		/// 复制当前对象，生成一个内存拷贝
		/// </summary>
		/// <param name="lid">新对象的ID</param>
		/// <returns>返回的新对象(没有持久化到Broker中)</returns>
		public MarryMember Copy(int lid)
		{
			// Starts from the private constructor so the copy gets the same base initialisation as
			// a normal instance before the fields are overwritten.
			MarryMember newMarryMember = new MarryMember() ;
			// The only field not taken from the source: the new object gets the key passed in, so
			// Copy(0) and Copy(existingLid) are both accepted without checks.
			newMarryMember.lid = lid;
			newMarryMember.organizationLid = organizationLid;
			newMarryMember.code = code;
			newMarryMember.name = name;
			newMarryMember.pinyin = pinyin;
			newMarryMember.netID = netID;
			newMarryMember.gender = gender;
			newMarryMember.birthday = birthday;
			newMarryMember.birthPetLid = birthPetLid;
			newMarryMember.constellationLid = constellationLid;
			// String fields are copied by reference; since .NET strings are immutable, later
			// changes to either object replace its own reference and do not show in the other.
			newMarryMember.iDCardNumber = iDCardNumber;
			newMarryMember.categoryLid = categoryLid;
			newMarryMember.photoLid = photoLid;
			newMarryMember.height = height;
			newMarryMember.weight = weight;
			newMarryMember.creditLevel = creditLevel;
			newMarryMember.childrenLid = childrenLid;
			newMarryMember.smokeLid = smokeLid;
			newMarryMember.drinkLid = drinkLid;
			newMarryMember.bodyShapeLid = bodyShapeLid;
			newMarryMember.bloodTypeLid = bloodTypeLid;
			newMarryMember.healthStateLid = healthStateLid;
			newMarryMember.educationLid = educationLid;
			newMarryMember.school = school;
			newMarryMember.major = major;
			newMarryMember.sourceXtypeLid = sourceXtypeLid;
			newMarryMember.nationLid = nationLid;
			newMarryMember.politicalLid = politicalLid;
			newMarryMember.religionBeliefLid = religionBeliefLid;
			newMarryMember.marriageStateLid = marriageStateLid;
			newMarryMember.incomeLid = incomeLid;
			newMarryMember.houseLid = houseLid;
			newMarryMember.carLid = carLid;
			newMarryMember.residenceTypeLid = residenceTypeLid;
			newMarryMember.family = family;
			newMarryMember.workPlaceLid = workPlaceLid;
			newMarryMember.jobTypeLid = jobTypeLid;
			newMarryMember.jobTitle = jobTitle;
			newMarryMember.jobDuty = jobDuty;
			newMarryMember.workUnit = workUnit;
			newMarryMember.unitTypeLid = unitTypeLid;
			newMarryMember.personalHobby = personalHobby;
			newMarryMember.personalCharacterLid = personalCharacterLid;
			newMarryMember.personalSpeciality = personalSpeciality;
			newMarryMember.personalResume = personalResume;
			newMarryMember.specialRequirement = specialRequirement;
			newMarryMember.telephone = telephone;
			newMarryMember.mobilephone = mobilephone;
			newMarryMember.zipCode = zipCode;
			newMarryMember.address = address;
			newMarryMember.email = email;
			newMarryMember.qq = qq;
			newMarryMember.msn = msn;
			newMarryMember.homePage = homePage;
			newMarryMember.status = status;
			newMarryMember.isHide = isHide;
			// Every mapped field is listed by hand; a new column added to the class must also be
			// added here or the copy silently keeps its default.
			newMarryMember.remark = remark;
			newMarryMember.needAge1 = needAge1;
			newMarryMember.needAge2 = needAge2;
			newMarryMember.needHeight1 = needHeight1;
			newMarryMember.needHeight2 = needHeight2;
			newMarryMember.needHaveCar = needHaveCar;
			newMarryMember.nationProvinceLid = nationProvinceLid;
			newMarryMember.nationCityLid = nationCityLid;
			newMarryMember.nationDistrictLid = nationDistrictLid;
			newMarryMember.currentProvinceLid = currentProvinceLid;
			newMarryMember.currentCityLid = currentCityLid;
			newMarryMember.currentDistrictLid = currentDistrictLid;
			newMarryMember.registerDate = registerDate;
			newMarryMember.registerLid = registerLid;
			// Audit fields carry over unchanged, so the copy reports the source's creator and
			// times until the caller sets new ones.
			newMarryMember.creator = creator;
			newMarryMember.createTime = createTime;
			newMarryMember.lastEditor = lastEditor;
			newMarryMember.lastEditTime = lastEditTime;
			// The version is copied as is, so the copy starts with the same concurrency value as
			// its source.
			newMarryMember.version = version;
			newMarryMember.marriedStatetText = marriedStatetText;
			newMarryMember.incomeStateText = incomeStateText;
			newMarryMember.housingStateText = housingStateText;
			return newMarryMember;
		}


		/// <summary>
		/// 设置新的主键
		/// </summary>
		/// <param name="lid">主键值</param>
		public override void SetNewPrimaryKey(int lid)
		{
			// Replaces the key in place; the object's other fields keep their current values.
			this.lid = lid;
			// Clears IsPersisted because no stored row has the new key yet; leaving it set would
			// flag the object as stored under a lid that does not exist.
			this.IsPersisted = false;
		}


		/// <summary>
		/// 获取主键值
		/// </summary>
		/// <returns>主键值</returns>
		public override Key GetKey()
		{
			// Builds the key against the table name "MarryMember" and the runtime type;
			// base.GetType() returns the same runtime type as GetType().
			Gentle.Framework.Key key = new Gentle.Framework.Key("MarryMember", base.GetType(), true);
			// The key entry is named "lid", matching the backing field name rather than the column
			// name Lid.
			key[ "lid" ] = lid;
			// Version joins the key only while the global GentleSettings.ConcurrencyControl flag
			// is true, so the same entity yields a one-part or two-part key depending on that
			// setting.
			if (GentleSettings.ConcurrencyControl == true)
			{
				key[ "version" ] = version;
			}
			// A new Key is built on each call, so changes to lid or version are always reflected
			// in the next call.
			return key;
		}

		#endregion
	}
}
