/*
 * Maps one row of the Workers table onto an object for the Gentle persistence framework: each
 * protected field carries a TableColumn attribute naming its column, and columns declared NotNull
 * = false are held in nullable types. Objects come either from the public constructor, which
 * stores every column value as given, or from the private parameterless constructor that Copy then
 * fills field by field. The properties expose the fields, but lid has only a getter, so a row's
 * key changes only through the constructor, Copy or SetNewPrimaryKey. GetKey builds the lookup key
 * for the row and adds the version column only when the global concurrency setting is on.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Worker public class. This public class is mapped to the 'Workers' database table.
	/// </summary>
	[Serializable, TableName("Workers")]
	public class Worker: CommonDataEntity
	{

		#region Shared columns in database
		/// <summary>
		/// Primary key of the row. After construction it changes only through Copy, which gives the
		/// new object its own key, or SetNewPrimaryKey, which also clears IsPersisted.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid; 
		[TableColumn("Xtype", NotNull = true)]
		protected int xtype; 
		[TableColumn("OrganizationLid", NotNull = true)]
		protected int organizationLid; 
		/// <summary>
		/// NotNull string columns start as String.Empty, so an object made by the private
		/// constructor holds no null in them. The public constructor and the setters store whatever
		/// they receive, including null, and do not restore this default.
		/// </summary>
		[TableColumn("Code", NotNull = true)]
		protected string code = String.Empty; 
		[TableColumn("Pinyin", NotNull = true)]
		protected string pinyin = String.Empty; 
		[TableColumn("Name", NotNull = true)]
		protected string name = String.Empty; 
		[TableColumn("NetID", NotNull = true)]
		protected string netID = String.Empty; 
		[TableColumn("Gender", NotNull = true)]
		protected int gender; 
		/// <summary>
		/// Columns declared with NotNull = false use nullable types (DateTime?, int?, decimal?). A
		/// missing database value is therefore null rather than default(DateTime) or 0.
		/// </summary>
		[TableColumn("Birthday", NotNull = false)]
		protected DateTime? birthday; 
		[TableColumn("MarriageStateLid", NotNull = true)]
		protected int marriageStateLid; 
		[TableColumn("BirthPetLid", NotNull = true)]
		protected int birthPetLid; 
		[TableColumn("ConstellationLid", NotNull = true)]
		protected int constellationLid; 
		[TableColumn("NationLid", NotNull = true)]
		protected int nationLid; 
		[TableColumn("PoliticalLid", NotNull = true)]
		protected int politicalLid; 
		[TableColumn("ReligionBeliefLid", NotNull = true)]
		protected int religionBeliefLid; 
		[TableColumn("ResidenceTypeLid", NotNull = true)]
		protected int residenceTypeLid; 
		[TableColumn("LoyalTypeLid", NotNull = true)]
		protected int loyalTypeLid; 
		[TableColumn("IDCardNumber", NotNull = true)]
		protected string iDCardNumber = String.Empty; 
		[TableColumn("HeightLid", NotNull = false)]
		protected int? heightLid; 
		[TableColumn("WeightLid", NotNull = false)]
		protected int? weightLid; 
		[TableColumn("EducationLid", NotNull = true)]
		protected int educationLid; 
		[TableColumn("Mobilephone", NotNull = true)]
		protected string mobilephone = String.Empty; 
		[TableColumn("Homephone", NotNull = true)]
		protected string homephone = String.Empty; 
		[TableColumn("Emergencyphone", NotNull = true)]
		protected string emergencyphone = String.Empty; 
		[TableColumn("ProvinceLid", NotNull = true)]
		protected int provinceLid; 
		[TableColumn("HouseholdAddress", NotNull = true)]
		protected string householdAddress = String.Empty; 
		[TableColumn("CurrentAddress", NotNull = true)]
		protected string currentAddress = String.Empty; 
		[TableColumn("GradeLid", NotNull = true)]
		protected int gradeLid; 
		[TableColumn("HealthStateLid", NotNull = true)]
		protected int healthStateLid; 
		/// <summary>
		/// HasHealthCert, HasWorkCert, HadForeignAffair, Inactive, IsLoss and similar flag columns
		/// are stored as int, not bool; this class puts no limit on their values, so any int given
		/// to the constructor or a setter is kept.
		/// </summary>
		[TableColumn("HasHealthCert", NotNull = true)]
		protected int hasHealthCert; 
		[TableColumn("HasWorkCert", NotNull = true)]
		protected int hasWorkCert; 
		[TableColumn("HealthCertExpire", NotNull = false)]
		protected DateTime? healthCertExpire; 
		/// <summary>
		/// WorkStartYear is a string column, not a number or date, and is kept exactly as passed,
		/// with no parsing or range check.
		/// </summary>
		[TableColumn("WorkStartYear", NotNull = true)]
		protected string workStartYear = String.Empty; 
		[TableColumn("HadForeignAffair", NotNull = true)]
		protected int hadForeignAffair; 
		[TableColumn("VehicleLid", NotNull = true)]
		protected int vehicleLid; 
		[TableColumn("WorkWay", NotNull = true)]
		protected int workWay; 
		[TableColumn("BankAccount", NotNull = true)]
		protected string bankAccount = String.Empty; 
		[TableColumn("Inactive", NotNull = true)]
		protected int inactive; 
		/// <summary>
		/// A non-nullable DateTime; until something assigns it, the field holds DateTime.MinValue.
		/// </summary>
		[TableColumn("RegisterDate", NotNull = true)]
		protected DateTime registerDate; 
		[TableColumn("Comment", NotNull = true)]
		protected string comment = String.Empty; 
		[TableColumn("Status", NotNull = true)]
		protected int status; 
		[TableColumn("WorkState", NotNull = true)]
		protected int workState; 
		[TableColumn("WorkStateChangeTime", NotNull = false)]
		protected DateTime? workStateChangeTime; 
		[TableColumn("CanWorkStartDate", NotNull = false)]
		protected DateTime? canWorkStartDate; 
		[TableColumn("CanWorkEndDate", NotNull = false)]
		protected DateTime? canWorkEndDate; 
		/// <summary>
		/// The current and hoped-for salary bounds are four independent nullable decimals. Each may
		/// be null on its own, and nothing in this class relates a minimum to its maximum, so a
		/// minimum above its maximum is stored unchanged.
		/// </summary>
		[TableColumn("CurrentMinSalary", NotNull = false)]
		protected decimal? currentMinSalary; 
		[TableColumn("CurrentMaxSalary", NotNull = false)]
		protected decimal? currentMaxSalary; 
		[TableColumn("HopeMinSalary", NotNull = false)]
		protected decimal? hopeMinSalary; 
		[TableColumn("HopeMaxSalary", NotNull = false)]
		protected decimal? hopeMaxSalary; 
		[TableColumn("IsLoss", NotNull = true)]
		protected int isLoss; 
		[TableColumn("IsFamilyInThisCity", NotNull = true)]
		protected int isFamilyInThisCity; 
		[TableColumn("ShareOption", NotNull = true)]
		protected int shareOption; 
		/// <summary>
		/// Creator, CreateTime, LastEditor and LastEditTime back properties that override members
		/// of CommonDataEntity, so code that handles the object through the base type reads and
		/// writes these fields.
		/// </summary>
		[TableColumn("Creator", NotNull = true)]
		protected int creator; 
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime; 
		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor; 
		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime; 
		/// <summary>
		/// The Concurrency attribute marks version as the row-version column. GetKey adds it to the
		/// key only when GentleSettings.ConcurrencyControl is true, and Copy carries it over
		/// unchanged, so a copy starts with the source's version number.
		/// </summary>
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;
		[TableColumn("BankCategoryLid", NotNull = true)]
		protected int bankCategoryLid;
		[TableColumn("BloodTypeLid", NotNull = true)]
		protected int bloodTypeLid;
		[TableColumn("SourceXtype", NotNull = true)]
		protected int sourceXtype;
		[TableColumn("Speciality", NotNull = true)]
		protected string speciality = String.Empty; 
		[TableColumn("SelfEvaluation", NotNull = true)]
		protected string selfEvaluation = String.Empty; 
		[TableColumn("WorkExperience", NotNull = true)]
		protected string workExperience = String.Empty; 
		[TableColumn("CompanyAppraise", NotNull = true)]
		protected string companyAppraise = String.Empty; 
		[TableColumn("RecommendLevelLid", NotNull = true)]
		protected int recommendLevelLid;
		[TableColumn("RecommendDescription", NotNull = true)]
		protected string recommendDescription = String.Empty; 
		[TableColumn("SpecialRequirement", NotNull = true)]
		protected string specialRequirement = String.Empty; 
		[TableColumn("IsCheckedIDCardByIC", NotNull = true)]
		protected int isCheckedIDCardByIC;
		[TableColumn("IsCheckedIDCardByNet", NotNull = true)]
		protected int isCheckedIDCardByNet;
		/// <summary>
		/// The check time is nullable and is set independently of isCheckedIDCardByNet; this class
		/// does not keep the two in step.
		/// </summary>
		[TableColumn("CheckIDCardByNetTime", NotNull = false)]
		protected DateTime? checkIDCardByNetTime; 
		#endregion

		#region Constructors
		/// <summary>
		/// Stores each argument in the field of the same name, with no validation or conversion. A
		/// null string argument replaces the String.Empty default. The parameters follow the field
		/// declaration order, and many neighbouring ones are int, so an argument passed in the
		/// wrong position still compiles and ends up in the wrong column.
		/// </summary>
		public Worker(int lid, int xtype, int organizationLid, string code, string pinyin, string name, string netID, int gender, DateTime? birthday, int marriageStateLid, int birthPetLid, int constellationLid, int nationLid, int politicalLid, int religionBeliefLid, int residenceTypeLid, int loyalTypeLid, string iDCardNumber, int? heightLid, int? weightLid, int educationLid, string mobilephone, string homephone, string emergencyphone, int provinceLid, string householdAddress, string currentAddress, int gradeLid, int healthStateLid, int hasHealthCert, int hasWorkCert, DateTime? healthCertExpire, string workStartYear, int hadForeignAffair, int vehicleLid, int workWay, string bankAccount, int inactive, DateTime registerDate, string comment, int status, int workState, DateTime? workStateChangeTime, DateTime? canWorkStartDate, DateTime? canWorkEndDate, decimal? currentMinSalary, decimal? currentMaxSalary, decimal? hopeMinSalary, decimal? hopeMaxSalary, int isLoss, int isFamilyInThisCity, int shareOption, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version, int bankCategoryLid, int bloodTypeLid, int sourceXtype, string speciality, string selfEvaluation, string workExperience, string companyAppraise, int recommendLevelLid, string recommendDescription, string specialRequirement, int isCheckedIDCardByIC, int isCheckedIDCardByNet, DateTime? checkIDCardByNetTime):base(true)
		{
			this.lid = lid;
			this.xtype = xtype;
			this.organizationLid = organizationLid;
			this.code = code;
			this.pinyin = pinyin;
			this.name = name;
			this.netID = netID;
			this.gender = gender;
			this.birthday = birthday;
			this.marriageStateLid = marriageStateLid;
			this.birthPetLid = birthPetLid;
			this.constellationLid = constellationLid;
			this.nationLid = nationLid;
			this.politicalLid = politicalLid;
			this.religionBeliefLid = religionBeliefLid;
			this.residenceTypeLid = residenceTypeLid;
			this.loyalTypeLid = loyalTypeLid;
			this.iDCardNumber = iDCardNumber;
			this.heightLid = heightLid;
			this.weightLid = weightLid;
			this.educationLid = educationLid;
			this.mobilephone = mobilephone;
			this.homephone = homephone;
			this.emergencyphone = emergencyphone;
			this.provinceLid = provinceLid;
			this.householdAddress = householdAddress;
			this.currentAddress = currentAddress;
			this.gradeLid = gradeLid;
			this.healthStateLid = healthStateLid;
			this.hasHealthCert = hasHealthCert;
			this.hasWorkCert = hasWorkCert;
			this.healthCertExpire = healthCertExpire;
			this.workStartYear = workStartYear;
			this.hadForeignAffair = hadForeignAffair;
			this.vehicleLid = vehicleLid;
			this.workWay = workWay;
			this.bankAccount = bankAccount;
			this.inactive = inactive;
			this.registerDate = registerDate;
			this.comment = comment;
			this.status = status;
			this.workState = workState;
			this.workStateChangeTime = workStateChangeTime;
			this.canWorkStartDate = canWorkStartDate;
			this.canWorkEndDate = canWorkEndDate;
			this.currentMinSalary = currentMinSalary;
			this.currentMaxSalary = currentMaxSalary;
			this.hopeMinSalary = hopeMinSalary;
			this.hopeMaxSalary = hopeMaxSalary;
			this.isLoss = isLoss;
			this.isFamilyInThisCity = isFamilyInThisCity;
			this.shareOption = shareOption;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
			this.bankCategoryLid = bankCategoryLid;
			this.bloodTypeLid = bloodTypeLid;
			this.sourceXtype = sourceXtype;
			this.speciality = speciality;
			this.selfEvaluation = selfEvaluation;
			this.workExperience = workExperience;
			this.companyAppraise = companyAppraise;
			this.recommendLevelLid = recommendLevelLid;
			this.recommendDescription = recommendDescription;
			this.specialRequirement = specialRequirement;
			this.isCheckedIDCardByIC = isCheckedIDCardByIC;
			this.isCheckedIDCardByNet = isCheckedIDCardByNet;
			this.checkIDCardByNetTime = checkIDCardByNetTime;
		}

		/// <summary>
		/// The parameterless constructor is private; in this class only Copy calls it, and Copy
		/// then assigns every field itself.
		/// </summary>
		private Worker(): base(true)
		{
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Read-only, so no property setter can change the key field.
		/// </summary>
		public int Lid
		{
			get { return lid; }
		}
		public int Xtype
		{
			get { return xtype; }
			set { xtype = value; }
		}
		public int OrganizationLid
		{
			get { return organizationLid; }
			set { organizationLid = value; }
		}
		public string Code
		{
			get { return code; }
			set { code = value; }
		}
		public string Pinyin
		{
			get { return pinyin; }
			set { pinyin = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string NetID
		{
			get { return netID; }
			set { netID = value; }
		}
		public int Gender
		{
			get { return gender; }
			set { gender = value; }
		}
		public DateTime? Birthday
		{
			get { return birthday; }
			set { birthday = value; }
		}
		public int MarriageStateLid
		{
			get { return marriageStateLid; }
			set { marriageStateLid = value; }
		}
		public int BirthPetLid
		{
			get { return birthPetLid; }
			set { birthPetLid = value; }
		}
		public int ConstellationLid
		{
			get { return constellationLid; }
			set { constellationLid = value; }
		}
		public int NationLid
		{
			get { return nationLid; }
			set { nationLid = value; }
		}
		public int PoliticalLid
		{
			get { return politicalLid; }
			set { politicalLid = value; }
		}
		public int ReligionBeliefLid
		{
			get { return religionBeliefLid; }
			set { religionBeliefLid = value; }
		}
		public int ResidenceTypeLid
		{
			get { return residenceTypeLid; }
			set { residenceTypeLid = value; }
		}
		public int LoyalTypeLid
		{
			get { return loyalTypeLid; }
			set { loyalTypeLid = value; }
		}
		public string IDCardNumber
		{
			get { return iDCardNumber; }
			set { iDCardNumber = value; }
		}
		public int? HeightLid
		{
			get { return heightLid; }
			set { heightLid = value; }
		}
		public int? WeightLid
		{
			get { return weightLid; }
			set { weightLid = value; }
		}
		public int EducationLid
		{
			get { return educationLid; }
			set { educationLid = value; }
		}
		public string Mobilephone
		{
			get { return mobilephone; }
			set { mobilephone = value; }
		}
		public string Homephone
		{
			get { return homephone; }
			set { homephone = value; }
		}
		public string Emergencyphone
		{
			get { return emergencyphone; }
			set { emergencyphone = value; }
		}
		public int ProvinceLid
		{
			get { return provinceLid; }
			set { provinceLid = value; }
		}
		public string HouseholdAddress
		{
			get { return householdAddress; }
			set { householdAddress = value; }
		}
		public string CurrentAddress
		{
			get { return currentAddress; }
			set { currentAddress = value; }
		}
		public int GradeLid
		{
			get { return gradeLid; }
			set { gradeLid = value; }
		}
		public int HealthStateLid
		{
			get { return healthStateLid; }
			set { healthStateLid = value; }
		}
		public int HasHealthCert
		{
			get { return hasHealthCert; }
			set { hasHealthCert = value; }
		}
		public int HasWorkCert
		{
			get { return hasWorkCert; }
			set { hasWorkCert = value; }
		}
		public DateTime? HealthCertExpire
		{
			get { return healthCertExpire; }
			set { healthCertExpire = value; }
		}
		public string WorkStartYear
		{
			get { return workStartYear; }
			set { workStartYear = value; }
		}
		public int HadForeignAffair
		{
			get { return hadForeignAffair; }
			set { hadForeignAffair = value; }
		}
		public int VehicleLid
		{
			get { return vehicleLid; }
			set { vehicleLid = value; }
		}
		public int WorkWay
		{
			get { return workWay; }
			set { workWay = value; }
		}
		public string BankAccount
		{
			get { return bankAccount; }
			set { bankAccount = value; }
		}
		public int Inactive
		{
			get { return inactive; }
			set { inactive = value; }
		}
		public DateTime RegisterDate
		{
			get { return registerDate; }
			set { registerDate = value; }
		}
		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}
		public int Status
		{
			get { return status; }
			set { status = value; }
		}
		public int WorkState
		{
			get { return workState; }
			set { workState = value; }
		}
		public DateTime? WorkStateChangeTime
		{
			get { return workStateChangeTime; }
			set { workStateChangeTime = value; }
		}
		public DateTime? CanWorkStartDate
		{
			get { return canWorkStartDate; }
			set { canWorkStartDate = value; }
		}
		public DateTime? CanWorkEndDate
		{
			get { return canWorkEndDate; }
			set { canWorkEndDate = value; }
		}
		public decimal? CurrentMinSalary
		{
			get { return currentMinSalary; }
			set { currentMinSalary = value; }
		}
		public decimal? CurrentMaxSalary
		{
			get { return currentMaxSalary; }
			set { currentMaxSalary = value; }
		}
		public decimal? HopeMinSalary
		{
			get { return hopeMinSalary; }
			set { hopeMinSalary = value; }
		}
		public decimal? HopeMaxSalary
		{
			get { return hopeMaxSalary; }
			set { hopeMaxSalary = value; }
		}
		public int IsLoss
		{
			get { return isLoss; }
			set { isLoss = value; }
		}
		public int IsFamilyInThisCity
		{
			get { return isFamilyInThisCity; }
			set { isFamilyInThisCity = value; }
		}
		public int ShareOption
		{
			get { return shareOption; }
			set { shareOption = value; }
		}
		/// <summary>
		/// These four overrides of CommonDataEntity members read and write this class's own audit
		/// fields directly.
		/// </summary>
		public override int Creator
		{
			get { return creator; }
			set { creator = value; }
		}
		public override DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		public override int LastEditor
		{
			get { return lastEditor; }
			set { lastEditor = value; }
		}
		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}
		/// <summary>
		/// The setter is public, and changing Version changes the key that GetKey returns when
		/// concurrency control is on, because that key carries the version value.
		/// </summary>
		public int Version
		{
			get { return version; }
			set { version = value; }
		}
		public int BankCategoryLid
		{
			get { return bankCategoryLid; }
			set { bankCategoryLid = value; }
		}
		public int BloodTypeLid
		{
			get { return bloodTypeLid; }
			set { bloodTypeLid = value; }
		}
		public int SourceXtype
		{
			get { return sourceXtype; }
			set { sourceXtype = value; }
		}
		public string Speciality
		{
			get { return speciality; }
			set { speciality = value; }
		}
		public string SelfEvaluation
		{
			get { return selfEvaluation; }
			set { selfEvaluation = value; }
		}
		public string WorkExperience
		{
			get { return workExperience; }
			set { workExperience = value; }
		}
		public string CompanyAppraise
		{
			get { return companyAppraise; }
			set { companyAppraise = value; }
		}
		public int RecommendLevelLid
		{
			get { return recommendLevelLid; }
			set { recommendLevelLid = value; }
		}
		public string RecommendDescription
		{
			get { return recommendDescription; }
			set { recommendDescription = value; }
		}
		public string SpecialRequirement
		{
			get { return specialRequirement; }
			set { specialRequirement = value; }
		}
		public int IsCheckedIDCardByIC
		{
			get { return isCheckedIDCardByIC; }
			set { isCheckedIDCardByIC = value; }
		}
		public int IsCheckedIDCardByNet
		{
			get { return isCheckedIDCardByNet; }
			set { isCheckedIDCardByNet = value; }
		}
		public DateTime? CheckIDCardByNetTime
		{
			get { return checkIDCardByNetTime; }
			set { checkIDCardByNetTime = value; }
		}
		#endregion

		#region Public methods
        /// <summary>
        /// Builds a new Worker with the given lid and copies every other field from this one,
        /// including the version and audit fields. For example, Copy(42) on a Worker with lid 7 and
        /// version 3 yields a Worker with lid 42 and version 3, with all other values matching the
        /// source. String fields share the same instances, which .NET string immutability makes
        /// harmless; the DateTime, nullable and numeric fields copy by value.
        /// </summary>
        public Worker Copy(int lid)
        {
			// The private constructor avoids the long argument list, but every field is assigned
			// by hand below. A newly added column must also be copied here, or the copy keeps that
			// field's default.
			Worker worker = new Worker();
			// The key comes from the argument rather than from this object, so the copy never
			// shares this object's key unless the caller passes the same value.
			worker.lid = lid;
			worker.xtype = this.xtype;
			worker.organizationLid = this.organizationLid;
			worker.code = this.code;
			worker.pinyin = this.pinyin;
			worker.name = this.name;
			worker.netID = this.netID;
			worker.gender = this.gender;
			worker.birthday = this.birthday;
			worker.marriageStateLid = this.marriageStateLid;
			worker.birthPetLid = this.birthPetLid;
			worker.constellationLid = this.constellationLid;
			worker.nationLid = this.nationLid;
			worker.politicalLid = this.politicalLid;
			worker.religionBeliefLid = this.religionBeliefLid;
			worker.residenceTypeLid = this.residenceTypeLid;
			worker.loyalTypeLid = this.loyalTypeLid;
			worker.iDCardNumber = this.iDCardNumber;
			worker.heightLid = this.heightLid;
			worker.weightLid = this.weightLid;
			worker.educationLid = this.educationLid;
			worker.mobilephone = this.mobilephone;
			worker.homephone = this.homephone;
			worker.emergencyphone = this.emergencyphone;
			worker.provinceLid = this.provinceLid;
			worker.householdAddress = this.householdAddress;
			worker.currentAddress = this.currentAddress;
			worker.gradeLid = this.gradeLid;
			worker.healthStateLid = this.healthStateLid;
			worker.hasHealthCert = this.hasHealthCert;
			worker.hasWorkCert = this.hasWorkCert;
			worker.healthCertExpire = this.healthCertExpire;
			worker.workStartYear = this.workStartYear;
			worker.hadForeignAffair = this.hadForeignAffair;
			worker.vehicleLid = this.vehicleLid;
			worker.workWay = this.workWay;
			worker.bankAccount = this.bankAccount;
			worker.inactive = this.inactive;
			worker.registerDate = this.registerDate;
			worker.comment = this.comment;
			worker.status = this.status;
			worker.workState = this.workState;
			worker.workStateChangeTime = this.workStateChangeTime;
			worker.canWorkStartDate = this.canWorkStartDate;
			worker.canWorkEndDate = this.canWorkEndDate;
			worker.currentMinSalary = this.currentMinSalary;
			worker.currentMaxSalary = this.currentMaxSalary;
			worker.hopeMinSalary = this.hopeMinSalary;
			worker.hopeMaxSalary = this.hopeMaxSalary;
			worker.isLoss = this.isLoss;
			worker.isFamilyInThisCity = this.isFamilyInThisCity;
			worker.shareOption = this.shareOption;
			worker.creator = this.creator;
			worker.createTime = this.createTime;
			worker.lastEditor = this.lastEditor;
			worker.lastEditTime = this.lastEditTime;
			// The source's version is copied as is, so under concurrency control the copy's key
			// holds the same version number as the source's.
			worker.version = this.version;
			worker.bankCategoryLid = this.bankCategoryLid;
			worker.bloodTypeLid = this.bloodTypeLid;
			worker.sourceXtype = this.sourceXtype;
			worker.speciality = this.speciality;
			worker.selfEvaluation = this.selfEvaluation;
			worker.workExperience = this.workExperience;
			worker.companyAppraise = this.companyAppraise;
			worker.recommendLevelLid = this.recommendLevelLid;
			worker.recommendDescription = this.recommendDescription;
			worker.specialRequirement = this.specialRequirement;
			worker.isCheckedIDCardByIC = this.isCheckedIDCardByIC;
			worker.isCheckedIDCardByNet = this.isCheckedIDCardByNet;
			worker.checkIDCardByNetTime = this.checkIDCardByNetTime;
			return worker;
		}

		/// <summary>
		/// Re-keys this same object in place instead of making a new one, and marks it as not
		/// persisted. Every other field, including version, is left unchanged. For example, after
		/// SetNewPrimaryKey(42) on a stored Worker with lid 7, GetKey names lid 42.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
        {
			this.lid = lid;
			// The flag is cleared after the key changes because any stored row belongs to the old
			// lid, not the new one.
			IsPersisted = false;
        }

		/// <summary>
		/// Builds the key for this row from the table name, this object's runtime type and true.
		/// Its entries are named after the fields lid and version rather than the columns Lid and
		/// Version. With lid 7, version 3 and GentleSettings.ConcurrencyControl true, the key holds
		/// lid = 7 and version = 3; with the setting false, it holds only lid = 7.
		/// </summary>
		public override Key GetKey()
		{
			// GetType() is used instead of typeof(Worker), so an instance of a derived class is
			// keyed under its own type.
			Key key = new Key( "Workers", GetType(), true );
			key[ "lid" ] = lid;
			// Whether the version entry is included depends on the global setting at the moment of
			// the call, not on anything stored in this object.
			if( GentleSettings.ConcurrencyControl ) key[ "version" ] = version;
			return key;
		}
		#endregion
	}
}
