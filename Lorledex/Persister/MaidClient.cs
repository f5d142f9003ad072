/*
 * Maps one row of the MaidClients table to an object through Gentle attributes. Each protected
 * field carries a TableColumn attribute naming its column and whether it is NotNull. Lid is the
 * primary key and Version is the concurrency column. The public constructor fills every field from
 * its arguments. The private constructor leaves the defaults and serves Copy, which clones all
 * columns under a new Lid. The two overrides at the end work on the key: SetNewPrimaryKey swaps
 * the lid and clears IsPersisted, and GetKey builds the Gentle Key from lid plus, when concurrency
 * control is on, version.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    /// <summary>
    /// Represents the Maidclient 
    /// </summary>
    [Serializable]
    [TableName("MaidClients")]
    public class MaidClient : CommonDataEntity, Lorledex.Framework.IDataRowVersion
    {   
        /// <summary>
        /// Lid is the primary key and its property has no setter, so after construction it changes
        /// only through Copy or SetNewPrimaryKey. Its value is what the persister's Retrieve and
        /// Remove look up under the key name lid.
        /// </summary>
        [TableColumn("Lid", NotNull = true), PrimaryKey]
        protected int lid;

        [TableColumn("Xtype", NotNull = true)]
        protected int xtype;

        [TableColumn("ForemanLid", NotNull = true)]
        protected int foremanLid;

        [TableColumn("OrganizationLid", NotNull = true)]
        protected int organizationLid;

        /// <summary>
        /// String fields start as string.Empty, so an instance made by the private constructor
        /// holds an empty string, not null, in these NotNull columns. The public constructor
        /// overwrites the initializer with whatever argument it receives, null included, because
        /// field initializers run before the constructor body.
        /// </summary>
        [TableColumn("Code", NotNull = true)]
        protected string code = string.Empty;

        [TableColumn("Name", NotNull = true)]
        protected string name = string.Empty;

        [TableColumn("Pinyin", NotNull = true)]
        protected string pinyin = string.Empty;

        [TableColumn("NetID", NotNull = true)]
        protected string netID = string.Empty;

        [TableColumn("Gender", NotNull = true)]
        protected int gender;

        /// <summary>
        /// Birthday is one of the five columns declared NotNull = false: Birthday, HouseArea,
        /// FamilyMembers, ExpectedDueDate and BabyBirthday. Only these use nullable types, so an
        /// absent value is held as null instead of a default such as 0 or DateTime.MinValue.
        /// </summary>
        [TableColumn("Birthday", NotNull = false)]
        protected DateTime? birthday;

        [TableColumn("RespectedName", NotNull = true)]
        protected string respectedName = string.Empty;

        [TableColumn("CompanyName", NotNull = true)]
        protected string companyName = string.Empty;

        [TableColumn("SourceXtype", NotNull = true)]
        protected int sourceXtype;

        [TableColumn("CategoryLid", NotNull = true)]
        protected int categoryLid;

        [TableColumn("UserName", NotNull = true)]
        protected string userName = string.Empty;

        [TableColumn("Password", NotNull = true)]
        protected string password = string.Empty;

        [TableColumn("Homephone1", NotNull = true)]
        protected string homephone1 = string.Empty;

        [TableColumn("Homephone2", NotNull = true)]
        protected string homephone2 = string.Empty;

        [TableColumn("Mobilephone1", NotNull = true)]
        protected string mobilephone1 = string.Empty;

        [TableColumn("Mobilephone2", NotNull = true)]
        protected string mobilephone2 = string.Empty;

        [TableColumn("Email", NotNull = true)]
        protected string email = string.Empty;

        [TableColumn("QQ", NotNull = true)]
        protected string qq = string.Empty;

        [TableColumn("MSN", NotNull = true)]
        protected string msn = string.Empty;

        [TableColumn("FeixinNumber", NotNull = true)]
        protected string feixinNumber = string.Empty;

        [TableColumn("Address", NotNull = true)]
        protected string address = string.Empty;

        [TableColumn("CardNumber", NotNull = true)]
        protected string cardNumber = string.Empty;

        /// <summary>
        /// PrepaidBalance and OddBalance are decimal, so amounts keep their base-10 digits exactly.
        /// Each balance is paired with an int RuningNumber column that the constructor and Copy
        /// carry along unchanged.
        /// </summary>
        [TableColumn("PrepaidBalance", NotNull = true)]
        protected decimal prepaidBalance;

        [TableColumn("PrepaidRuningNumber", NotNull = true)]
        protected int prepaidRuningNumber;

        [TableColumn("OddBalance", NotNull = true)]
        protected decimal oddBalance;

        [TableColumn("OddRuningNumber", NotNull = true)]
        protected int oddRuningNumber;

        [TableColumn("IDCardNumber", NotNull = true)]
        protected string iDCardNumber = string.Empty;

        [TableColumn("HouseArea", NotNull = false)]
        protected int? houseArea;

        [TableColumn("FamilyMembers", NotNull = false)]
        protected int? familyMembers;

        [TableColumn("Comment", NotNull = true)]
        protected string comment = string.Empty;

        /// <summary>
        /// RegisterDate is a non-nullable DateTime behind a NotNull column, so an instance that
        /// never had it assigned carries DateTime.MinValue. CreateTime and LastEditTime below
        /// behave the same way.
        /// </summary>
        [TableColumn("RegisterDate", NotNull = true)]
        protected DateTime registerDate;

        [TableColumn("Status", NotNull = true)]
        protected int status;

        [TableColumn("ShareOption", NotNull = true)]
        protected int shareOption;

        /// <summary>
        /// Creator, CreateTime, LastEditor and LastEditTime back properties that override
        /// CommonDataEntity members. Base-class code reading them through a CommonDataEntity
        /// reference therefore gets these four fields.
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
        /// The [Concurrency] attribute marks Version as Gentle's concurrency column, and GetKey
        /// adds it to the key only while GentleSettings.ConcurrencyControl is on. The property has
        /// a public setter, so whatever value the object holds at that moment is what goes into the
        /// key.
        /// </summary>
        [TableColumn("Version", NotNull = true), Concurrency]
        protected int version;
    
        [TableColumn("ClientStateTypeLid", NotNull = true)]
        protected int clientStateTypeLid;

        /// <summary>
        /// ExpectedDueDate and BabyBirthday are nullable like Birthday. BabyName and BabyGender
        /// beside them are not, so BabyName defaults to string.Empty and BabyGender to 0.
        /// </summary>
        [TableColumn("ExpectedDueDate", NotNull = false)]
        protected DateTime? expectedDueDate;


        [TableColumn("BabyName", NotNull = true)]
        protected string babyName = string.Empty;

        [TableColumn("BabyBirthday", NotNull = false)]
        protected DateTime? babyBirthday;

        [TableColumn("BabyGender", NotNull = true)]
        protected int babyGender;

        /// <summary>
        /// Takes one argument per column, in field declaration order, and assigns each one as given
        /// with no validation or defaulting. Nullable parameters appear only for the five NotNull =
        /// false columns. Both constructors pass true to the base constructor, so the two ways of
        /// building an instance start the base in the same state.
        /// </summary>
        public MaidClient(int lid,int xtype,int foremanLid,int organizationLid,string code,string name,string pinyin,string netID,int gender,System.Nullable<DateTime> birthday,string respectedName,string companyName,int sourceXtype,int categoryLid,string userName,string password,string homephone1,string homephone2,string mobilephone1,string mobilephone2,string email,string qq,string msn,string feixinNumber,string address,string cardNumber,decimal prepaidBalance,int prepaidRuningNumber,decimal oddBalance,int oddRuningNumber,string iDCardNumber,System.Nullable<int> houseArea,System.Nullable<int> familyMembers,string comment,System.DateTime registerDate,int status,int shareOption,int creator,System.DateTime createTime,int lastEditor,System.DateTime lastEditTime,int version,int clientStateTypeLid,System.Nullable<DateTime> expectedDueDate,string babyName,System.Nullable<DateTime> babyBirthday,int babyGender) : base(true)
        {
            this.lid = lid;

            this.xtype = xtype;

            this.foremanLid = foremanLid;

            this.organizationLid = organizationLid;

            this.code = code;

            this.name = name;

            this.pinyin = pinyin;

            this.netID = netID;

            this.gender = gender;

            this.birthday = birthday;

            this.respectedName = respectedName;

            this.companyName = companyName;

            this.sourceXtype = sourceXtype;

            this.categoryLid = categoryLid;

            this.userName = userName;

            this.password = password;

            this.homephone1 = homephone1;

            this.homephone2 = homephone2;

            this.mobilephone1 = mobilephone1;

            this.mobilephone2 = mobilephone2;

            this.email = email;

            this.qq = qq;

            this.msn = msn;

            this.feixinNumber = feixinNumber;

            this.address = address;

            this.cardNumber = cardNumber;

            this.prepaidBalance = prepaidBalance;

            this.prepaidRuningNumber = prepaidRuningNumber;

            this.oddBalance = oddBalance;

            this.oddRuningNumber = oddRuningNumber;

            this.iDCardNumber = iDCardNumber;

            this.houseArea = houseArea;

            this.familyMembers = familyMembers;

            this.comment = comment;

            this.registerDate = registerDate;

            this.status = status;

            this.shareOption = shareOption;

            this.creator = creator;

            this.createTime = createTime;

            this.lastEditor = lastEditor;

            this.lastEditTime = lastEditTime;

            this.version = version;

            this.clientStateTypeLid = clientStateTypeLid;

            this.expectedDueDate = expectedDueDate;

            this.babyName = babyName;

            this.babyBirthday = babyBirthday;

            this.babyGender = babyGender;
        }

        /// <summary>
        /// Because this constructor is private, outside code cannot create an empty MaidClient.
        /// Copy uses it and then assigns every field itself.
        /// </summary>
        private MaidClient() : base(true) { }

        public int Lid {
            get{ return lid; } 
        }

        /// <summary>
        /// This property and the others below are direct pass-throughs to their fields with no
        /// checks. A setter keeps exactly what it receives, so a null passed to a string setter is
        /// stored as null.
        /// </summary>
        public int Xtype {
            get{ return xtype; } 
            set{ xtype = value; } 
        }

        public int ForemanLid {
            get{ return foremanLid; } 
            set{ foremanLid = value; } 
        }

        public int OrganizationLid {
            get{ return organizationLid; } 
            set{ organizationLid = value; } 
        }

        public string Code {
            get{ return code; } 
            set{ code = value; } 
        }

        public string Name {
            get{ return name; } 
            set{ name = value; } 
        }

        public string Pinyin {
            get{ return pinyin; } 
            set{ pinyin = value; } 
        }

        public string NetID {
            get{ return netID; } 
            set{ netID = value; } 
        }

        public int Gender {
            get{ return gender; } 
            set{ gender = value; } 
        }

        public DateTime? Birthday {
            get{ return birthday; } 
            set{ birthday = value; } 
        }

        public string RespectedName {
            get{ return respectedName; } 
            set{ respectedName = value;} 
        }

        public string CompanyName {
            get{ return companyName; } 
            set{ companyName = value; } 
        }

        public int SourceXtype {
            get{ return sourceXtype; } 
            set{ sourceXtype = value; } 
        }

        public int CategoryLid {
            get{ return categoryLid; } 
            set{ categoryLid = value; } 
        }

        public string UserName {
            get{ return userName; } 
            set{ userName = value; } 
        }

        public string Password {
            get{ return password; } 
            set{ password = value; } 
        }

        public string Homephone1 {
            get{ return homephone1; } 
            set{ homephone1 = value; } 
        }

        public string Homephone2 {
            get{ return homephone2; } 
            set{ homephone2 = value; } 
        }

        public string Mobilephone1 {
            get{ return mobilephone1; } 
            set{ mobilephone1 = value; } 
        }

        public string Mobilephone2 {
            get{ return mobilephone2; } 
            set{ mobilephone2 = value; } 
        }

        public string Email {
            get{ return email; } 
            set{ email = value; } 
        }

        public string QQ {
            get{ return qq; } 
            set{ qq = value; } 
        }

        public string MSN {
            get{ return msn; } 
            set{ msn = value; } 
        }

        public string FeixinNumber {
            get{ return feixinNumber; } 
            set{ feixinNumber = value; } 
        }

        public string Address {
            get{ return address; } 
            set{ address = value; } 
        }

        public string CardNumber {
            get{ return cardNumber; } 
            set{ cardNumber = value; } 
        }

        /// <summary>
        /// Neither this property nor OddBalance checks its range, so a negative or any other
        /// decimal is stored as given. The paired RuningNumber properties are likewise unchecked
        /// ints.
        /// </summary>
        public decimal PrepaidBalance {
            get{ return prepaidBalance; } 
            set{ prepaidBalance = value; } 
        }

        public int PrepaidRuningNumber {
            get{ return prepaidRuningNumber; } 
            set{ prepaidRuningNumber = value; } 
        }

        public decimal OddBalance {
            get{ return oddBalance; } 
            set{ oddBalance = value; } 
        }

        public int OddRuningNumber {
            get{ return oddRuningNumber; } 
            set{ oddRuningNumber = value; } 
        }

        public string IDCardNumber {
            get{ return iDCardNumber; } 
            set{ iDCardNumber = value; } 
        }

        public int? HouseArea {
            get{ return houseArea; } 
            set{ houseArea = value; } 
        }

        public int? FamilyMembers {
            get{ return familyMembers; } 
            set{ familyMembers = value; } 
        }

        public string Comment {
            get{ return comment; } 
            set{ comment = value; } 
        }

        public DateTime RegisterDate {
            get{ return registerDate; } 
            set{ registerDate = value; } 
        }

        public int Status {
            get{ return status; } 
            set{ status = value; } 
        }

        public int ShareOption {
            get{ return shareOption; } 
            set{ shareOption = value; } 
        }

        /// <summary>
        /// This overrides the base entity's Creator, so reads and writes through a CommonDataEntity
        /// reference land on this field. The same holds for the three audit properties after it.
        /// </summary>
        public override int Creator {
            get{ return creator; } 
            set{ creator = value; } 
        }

        public override DateTime CreateTime {
            get{ return createTime; } 
            set{ createTime = value; } 
        }

        public override int LastEditor {
            get{ return lastEditor; } 
            set{ lastEditor = value; } 
        }

        public override DateTime LastEditTime {
            get{ return lastEditTime; } 
            set{ lastEditTime = value; } 
        }

        /// <summary>
        /// Changing Version changes the value GetKey puts under version when concurrency control is
        /// on. The key then names a different row version than the one loaded.
        /// </summary>
        public int Version {
            get{ return version; } 
            set{ version = value; } 
        }
    
        public int ClientStateTypeLid {
            get{ return clientStateTypeLid; } 
            set{ clientStateTypeLid = value; } 
        }
        public DateTime? ExpectedDueDate {
            get{ return expectedDueDate; } 
            set{ expectedDueDate = value; } 
        }

        public string BabyName {
            get{ return babyName; } 
            set{ babyName = value; } 
        }

        public DateTime? BabyBirthday {
            get{ return babyBirthday; } 
            set{ babyBirthday = value; } 
        }

        public int BabyGender {
            get{ return babyGender; } 
            set{ babyGender = value; } 
        }

        /// <summary>
        /// Builds a new instance through the private constructor, sets lid from the argument and
        /// copies every other field from this object, including Version and the four audit fields.
        /// For example, Copy(12) on an entity with lid 7 and version 3 gives lid 12 and version 3.
        /// The only reference-type fields are strings, so the copy shares the same string
        /// instances, while value and nullable fields are copied by value. Unlike SetNewPrimaryKey,
        /// Copy does not touch IsPersisted.
        /// </summary>
        public MaidClient Copy(int lid)
        {
            MaidClient dataEntity = new MaidClient();
            // The new key always comes from the argument, never from this.lid. The copy keeps its
            // source's key only when the caller passes this.Lid.
            dataEntity.lid = lid;

            dataEntity.xtype = this.xtype;

            dataEntity.foremanLid = this.foremanLid;

            dataEntity.organizationLid = this.organizationLid;

            dataEntity.code = this.code;

            dataEntity.name = this.name;

            dataEntity.pinyin = this.pinyin;

            dataEntity.netID = this.netID;

            dataEntity.gender = this.gender;

            dataEntity.birthday = this.birthday;

            dataEntity.respectedName = this.respectedName;

            dataEntity.companyName = this.companyName;

            dataEntity.sourceXtype = this.sourceXtype;

            dataEntity.categoryLid = this.categoryLid;

            dataEntity.userName = this.userName;

            dataEntity.password = this.password;

            dataEntity.homephone1 = this.homephone1;

            dataEntity.homephone2 = this.homephone2;

            dataEntity.mobilephone1 = this.mobilephone1;

            dataEntity.mobilephone2 = this.mobilephone2;

            dataEntity.email = this.email;

            dataEntity.qq = this.qq;

            dataEntity.msn = this.msn;

            dataEntity.feixinNumber = this.feixinNumber;

            dataEntity.address = this.address;

            dataEntity.cardNumber = this.cardNumber;

            dataEntity.prepaidBalance = this.prepaidBalance;

            dataEntity.prepaidRuningNumber = this.prepaidRuningNumber;

            dataEntity.oddBalance = this.oddBalance;

            dataEntity.oddRuningNumber = this.oddRuningNumber;

            dataEntity.iDCardNumber = this.iDCardNumber;

            dataEntity.houseArea = this.houseArea;

            dataEntity.familyMembers = this.familyMembers;

            dataEntity.comment = this.comment;

            dataEntity.registerDate = this.registerDate;

            dataEntity.status = this.status;

            dataEntity.shareOption = this.shareOption;

            dataEntity.creator = this.creator;

            dataEntity.createTime = this.createTime;

            dataEntity.lastEditor = this.lastEditor;

            dataEntity.lastEditTime = this.lastEditTime;

            dataEntity.version = this.version;

            dataEntity.clientStateTypeLid = this.clientStateTypeLid;

            dataEntity.expectedDueDate = this.expectedDueDate;

            dataEntity.babyName = this.babyName;

            dataEntity.babyBirthday = this.babyBirthday;

            dataEntity.babyGender = this.babyGender;
            return dataEntity;
        }

        /// <summary>
        /// Changes the key in place and sets IsPersisted to false, so the object is treated as not
        /// yet stored. All other fields, Version included, keep their values. For example, an
        /// entity loaded with lid 5 and then given SetNewPrimaryKey(9) holds lid 9 and reports
        /// IsPersisted false.
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;
            IsPersisted = false;
        }

        /// <summary>
        /// Builds a Gentle Key for table MaidClients and the runtime type of this object, so an
        /// instance of a subclass gets a key typed to that subclass. The entries are named by the
        /// field names lid and version, not the column names Lid and Version, matching the key name
        /// the persister uses.
        /// </summary>
        public override Key GetKey()
        {
            Key key = new Key("MaidClients", this.GetType(), true);
            key["lid"] = this.lid;
            // With ConcurrencyControl on, the key holds two entries, for example lid 12 and
            // version 3. With it off, the key holds only lid 12 and Version plays no part.
            if (GentleSettings.ConcurrencyControl)
                key["version"] = this.version;
            return key;
        }
    }
}
