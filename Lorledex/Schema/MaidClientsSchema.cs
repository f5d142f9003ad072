/*
 * Supplies the column names of the MaidClients table for query building and holds nothing beyond
 * what the base keeps from the alias and provider. Each column has a property returning its bare
 * name and two Get methods. One Get method passes that name to the base QuoteField with a
 * caller-chosen needPrefix flag, and the other fixes the flag to true. The literals mirror the
 * TableColumn names on MaidClient, so renaming or adding a column means changing both files. The
 * four audit columns override base members.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable]
    public class MaidClientsSchema : CommonDataSchemaBase
    {
        #region 
        /// <summary>
        /// This value must match the TableName attribute on MaidClient and the persister's
        /// TableName. All three spell it MaidClients.
        /// </summary>
        public override string TableName {
             get { return "MaidClients"; }
        }
        #endregion
        #region 构建方法

        /// <summary>
        /// Hands alias and provider to the base constructor unchanged. The one-argument constructor
        /// chains here with a null provider, and the parameterless one chains with string.Empty as
        /// the alias and a null provider.
        /// </summary>
        public MaidClientsSchema(string alias, IGentleProvider provider) : base(alias,provider) {  }

        public MaidClientsSchema(string alias) : this(alias, null) { }

        public MaidClientsSchema() : this(string.Empty, null) { }

        #endregion

        #region 属性

        /// <summary>
        /// These properties return the literal column name itself, without going through
        /// QuoteField. Use the Get methods below when the name needs whatever QuoteField produces.
        /// </summary>
        public string Lid {
            get { return "Lid"; }
        }

        public string Xtype {
            get { return "Xtype"; }
        }

        public string ForemanLid {
            get { return "ForemanLid"; }
        }

        public string OrganizationLid {
            get { return "OrganizationLid"; }
        }

        /// <summary>
        /// Code names a NotNull string column on MaidClient, whose field defaults to string.Empty
        /// rather than null.
        /// </summary>
        public string Code {
            get { return "Code"; }
        }

        public string Name {
            get { return "Name"; }
        }

        public string Pinyin {
            get { return "Pinyin"; }
        }

        public string NetID {
            get { return "NetID"; }
        }

        public string Gender {
            get { return "Gender"; }
        }

        /// <summary>
        /// Birthday names a column that MaidClient declares NotNull = false and maps to DateTime?,
        /// so rows may hold null in it.
        /// </summary>
        public string Birthday {
            get { return "Birthday"; }
        }

        public string RespectedName {
            get { return "RespectedName"; }
        }

        public string CompanyName {
            get { return "CompanyName"; }
        }

        public string SourceXtype {
            get { return "SourceXtype"; }
        }

        public string CategoryLid {
            get { return "CategoryLid"; }
        }

        public string UserName {
            get { return "UserName"; }
        }

        public string Password {
            get { return "Password"; }
        }

        public string Homephone1 {
            get { return "Homephone1"; }
        }

        public string Homephone2 {
            get { return "Homephone2"; }
        }

        public string Mobilephone1 {
            get { return "Mobilephone1"; }
        }

        public string Mobilephone2 {
            get { return "Mobilephone2"; }
        }

        public string Email {
            get { return "Email"; }
        }

        public string QQ {
            get { return "QQ"; }
        }

        public string MSN {
            get { return "MSN"; }
        }

        public string FeixinNumber {
            get { return "FeixinNumber"; }
        }

        public string Address {
            get { return "Address"; }
        }

        public string CardNumber {
            get { return "CardNumber"; }
        }

        /// <summary>
        /// PrepaidBalance names a column MaidClient maps to decimal, and OddBalance further down is
        /// its counterpart.
        /// </summary>
        public string PrepaidBalance {
            get { return "PrepaidBalance"; }
        }

        public string PrepaidRuningNumber {
            get { return "PrepaidRuningNumber"; }
        }

        public string OddBalance {
            get { return "OddBalance"; }
        }

        public string OddRuningNumber {
            get { return "OddRuningNumber"; }
        }

        public string IDCardNumber {
            get { return "IDCardNumber"; }
        }

        /// <summary>
        /// HouseArea and FamilyMembers name the two int? columns MaidClient declares NotNull =
        /// false.
        /// </summary>
        public string HouseArea {
            get { return "HouseArea"; }
        }

        public string FamilyMembers {
            get { return "FamilyMembers"; }
        }

        public string Comment {
            get { return "Comment"; }
        }

        /// <summary>
        /// RegisterDate names a NotNull DateTime column. An entity that never set it stores
        /// DateTime.MinValue there.
        /// </summary>
        public string RegisterDate {
            get { return "RegisterDate"; }
        }

        public string Status {
            get { return "Status"; }
        }

        public string ShareOption {
            get { return "ShareOption"; }
        }

        /// <summary>
        /// These four names override base members, so code holding a CommonDataSchemaBase reference
        /// gets exactly these literals for the audit columns.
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

        /// <summary>
        /// Version names the column MaidClient marks with [Concurrency] and that GetKey adds to its
        /// key when concurrency control is on.
        /// </summary>
        public string Version {
            get { return "Version"; }
        }
    
        public string ClientStateTypeLid {
            get { return "ClientStateTypeLid"; }
        }
        /// <summary>
        /// ExpectedDueDate names another NotNull = false column that MaidClient maps to DateTime?.
        /// </summary>
        public string ExpectedDueDate {
            get { return "ExpectedDueDate"; }
        }

        public string BabyName {
            get { return "BabyName"; }
        }

        /// <summary>
        /// BabyBirthday is the last of the five nullable columns. The BabyGender column after it is
        /// NotNull and maps to int.
        /// </summary>
        public string BabyBirthday {
            get { return "BabyBirthday"; }
        }

        public string BabyGender {
            get { return "BabyGender"; }
        }

        #endregion 

        #region GetNameString
        /// <summary>
        /// Each GetX(bool) method passes its column literal and the caller's needPrefix flag to
        /// QuoteField and returns the result unchanged. The literal must stay spelled exactly like
        /// the TableColumn name on MaidClient, or the generated text names a column the entity does
        /// not map.
        /// </summary>
        public string GetLid(bool needPrefix) {
            return QuoteField("Lid",needPrefix);
        }

        /// <summary>
        /// Each parameterless GetX() calls its GetX(bool) with true, so needPrefix = true is the
        /// default across this schema.
        /// </summary>
        public string GetLid() {
            return GetLid(true);
        }

        public string GetXtype(bool needPrefix) {
            return QuoteField("Xtype",needPrefix);
        }

        public string GetXtype() {
            return GetXtype(true);
        }

        public string GetForemanLid(bool needPrefix) {
            return QuoteField("ForemanLid",needPrefix);
        }

        public string GetForemanLid() {
            return GetForemanLid(true);
        }

        public string GetOrganizationLid(bool needPrefix) {
            return QuoteField("OrganizationLid",needPrefix);
        }

        public string GetOrganizationLid() {
            return GetOrganizationLid(true);
        }

        public string GetCode(bool needPrefix) {
            return QuoteField("Code",needPrefix);
        }

        public string GetCode() {
            return GetCode(true);
        }

        public string GetName(bool needPrefix) {
            return QuoteField("Name",needPrefix);
        }

        public string GetName() {
            return GetName(true);
        }

        public string GetPinyin(bool needPrefix) {
            return QuoteField("Pinyin",needPrefix);
        }

        public string GetPinyin() {
            return GetPinyin(true);
        }

        public string GetNetID(bool needPrefix) {
            return QuoteField("NetID",needPrefix);
        }

        public string GetNetID() {
            return GetNetID(true);
        }

        public string GetGender(bool needPrefix) {
            return QuoteField("Gender",needPrefix);
        }

        public string GetGender() {
            return GetGender(true);
        }

        /// <summary>
        /// As with the Birthday property, the column named here may hold null. A condition built on
        /// it that compares values does not cover rows where the column is null.
        /// </summary>
        public string GetBirthday(bool needPrefix) {
            return QuoteField("Birthday",needPrefix);
        }

        public string GetBirthday() {
            return GetBirthday(true);
        }

        public string GetRespectedName(bool needPrefix) {
            return QuoteField("RespectedName",needPrefix);
        }

        public string GetRespectedName() {
            return GetRespectedName(true);
        }

        public string GetCompanyName(bool needPrefix) {
            return QuoteField("CompanyName",needPrefix);
        }

        public string GetCompanyName() {
            return GetCompanyName(true);
        }

        public string GetSourceXtype(bool needPrefix) {
            return QuoteField("SourceXtype",needPrefix);
        }

        public string GetSourceXtype() {
            return GetSourceXtype(true);
        }

        public string GetCategoryLid(bool needPrefix) {
            return QuoteField("CategoryLid",needPrefix);
        }

        public string GetCategoryLid() {
            return GetCategoryLid(true);
        }

        public string GetUserName(bool needPrefix) {
            return QuoteField("UserName",needPrefix);
        }

        public string GetUserName() {
            return GetUserName(true);
        }

        public string GetPassword(bool needPrefix) {
            return QuoteField("Password",needPrefix);
        }

        public string GetPassword() {
            return GetPassword(true);
        }

        public string GetHomephone1(bool needPrefix) {
            return QuoteField("Homephone1",needPrefix);
        }

        public string GetHomephone1() {
            return GetHomephone1(true);
        }

        public string GetHomephone2(bool needPrefix) {
            return QuoteField("Homephone2",needPrefix);
        }

        public string GetHomephone2() {
            return GetHomephone2(true);
        }

        public string GetMobilephone1(bool needPrefix) {
            return QuoteField("Mobilephone1",needPrefix);
        }

        public string GetMobilephone1() {
            return GetMobilephone1(true);
        }

        public string GetMobilephone2(bool needPrefix) {
            return QuoteField("Mobilephone2",needPrefix);
        }

        public string GetMobilephone2() {
            return GetMobilephone2(true);
        }

        public string GetEmail(bool needPrefix) {
            return QuoteField("Email",needPrefix);
        }

        public string GetEmail() {
            return GetEmail(true);
        }

        public string GetQQ(bool needPrefix) {
            return QuoteField("QQ",needPrefix);
        }

        public string GetQQ() {
            return GetQQ(true);
        }

        public string GetMSN(bool needPrefix) {
            return QuoteField("MSN",needPrefix);
        }

        public string GetMSN() {
            return GetMSN(true);
        }

        public string GetFeixinNumber(bool needPrefix) {
            return QuoteField("FeixinNumber",needPrefix);
        }

        public string GetFeixinNumber() {
            return GetFeixinNumber(true);
        }

        public string GetAddress(bool needPrefix) {
            return QuoteField("Address",needPrefix);
        }

        public string GetAddress() {
            return GetAddress(true);
        }

        public string GetCardNumber(bool needPrefix) {
            return QuoteField("CardNumber",needPrefix);
        }

        public string GetCardNumber() {
            return GetCardNumber(true);
        }

        /// <summary>
        /// The text returned here names a decimal column. PrepaidRuningNumber next to it names an
        /// int column.
        /// </summary>
        public string GetPrepaidBalance(bool needPrefix) {
            return QuoteField("PrepaidBalance",needPrefix);
        }

        public string GetPrepaidBalance() {
            return GetPrepaidBalance(true);
        }

        public string GetPrepaidRuningNumber(bool needPrefix) {
            return QuoteField("PrepaidRuningNumber",needPrefix);
        }

        public string GetPrepaidRuningNumber() {
            return GetPrepaidRuningNumber(true);
        }

        public string GetOddBalance(bool needPrefix) {
            return QuoteField("OddBalance",needPrefix);
        }

        public string GetOddBalance() {
            return GetOddBalance(true);
        }

        public string GetOddRuningNumber(bool needPrefix) {
            return QuoteField("OddRuningNumber",needPrefix);
        }

        public string GetOddRuningNumber() {
            return GetOddRuningNumber(true);
        }

        public string GetIDCardNumber(bool needPrefix) {
            return QuoteField("IDCardNumber",needPrefix);
        }

        public string GetIDCardNumber() {
            return GetIDCardNumber(true);
        }

        public string GetHouseArea(bool needPrefix) {
            return QuoteField("HouseArea",needPrefix);
        }

        public string GetHouseArea() {
            return GetHouseArea(true);
        }

        public string GetFamilyMembers(bool needPrefix) {
            return QuoteField("FamilyMembers",needPrefix);
        }

        public string GetFamilyMembers() {
            return GetFamilyMembers(true);
        }

        public string GetComment(bool needPrefix) {
            return QuoteField("Comment",needPrefix);
        }

        public string GetComment() {
            return GetComment(true);
        }

        public string GetRegisterDate(bool needPrefix) {
            return QuoteField("RegisterDate",needPrefix);
        }

        public string GetRegisterDate() {
            return GetRegisterDate(true);
        }

        public string GetStatus(bool needPrefix) {
            return QuoteField("Status",needPrefix);
        }

        public string GetStatus() {
            return GetStatus(true);
        }

        public string GetShareOption(bool needPrefix) {
            return QuoteField("ShareOption",needPrefix);
        }

        public string GetShareOption() {
            return GetShareOption(true);
        }

        /// <summary>
        /// The four audit Get pairs are overrides, so a call through a base-class reference reaches
        /// these methods and uses the same literals as MaidClient's audit columns.
        /// </summary>
        public override string GetCreator (bool needPrefix) {
            return QuoteField("Creator",needPrefix);
        }

        public override string GetCreator() {
            return GetCreator(true);
        }

        public override string GetCreateTime (bool needPrefix) {
            return QuoteField("CreateTime",needPrefix);
        }

        public override string GetCreateTime() {
            return GetCreateTime(true);
        }

        public override string GetLastEditor (bool needPrefix) {
            return QuoteField("LastEditor",needPrefix);
        }

        public override string GetLastEditor() {
            return GetLastEditor(true);
        }

        public override string GetLastEditTime (bool needPrefix) {
            return QuoteField("LastEditTime",needPrefix);
        }

        public override string GetLastEditTime() {
            return GetLastEditTime(true);
        }

        /// <summary>
        /// Gives the quoted form of the concurrency column that MaidClient.GetKey adds to its key
        /// when concurrency control is on.
        /// </summary>
        public string GetVersion(bool needPrefix) {
            return QuoteField("Version",needPrefix);
        }

        public string GetVersion() {
            return GetVersion(true);
        }

        public string GetClientStateTypeLid(bool needPrefix) {
            return QuoteField("ClientStateTypeLid",needPrefix);
        }
        public string GetClientStateTypeLid() {
            return GetClientStateTypeLid(true);
        }
        /// <summary>
        /// Gives the quoted form of a column MaidClient maps to DateTime?, so rows may hold null in
        /// it.
        /// </summary>
        public string GetExpectedDueDate(bool needPrefix) {
            return QuoteField("ExpectedDueDate",needPrefix);
        }
        public string GetExpectedDueDate() {
            return GetExpectedDueDate(true);
        }

        public string GetBabyName(bool needPrefix) {
            return QuoteField("BabyName",needPrefix);
        }

        public string GetBabyName() {
            return GetBabyName(true);
        }

        public string GetBabyBirthday(bool needPrefix) {
            return QuoteField("BabyBirthday",needPrefix);
        }

        public string GetBabyBirthday() {
            return GetBabyBirthday(true);
        }

        /// <summary>
        /// BabyGender is the last column, and its Get pair follows the same pattern as every other
        /// pair.
        /// </summary>
        public string GetBabyGender(bool needPrefix) {
            return QuoteField("BabyGender",needPrefix);
        }

        public string GetBabyGender() {
            return GetBabyGender(true);
        }

        #endregion 
      
    }
       
}
