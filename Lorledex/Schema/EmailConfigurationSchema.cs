/*
 * Supplies the EmailConfiguration column names as strings, so query-building code can name columns
 * through members instead of literals. Each column has a property that returns its bare name and a
 * GetXXX pair. GetXXX(bool needPrefix) hands the name to the base QuoteField, and GetXXX() calls
 * it with needPrefix set to true. The constructors chain down to the (alias, provider) one,
 * filling in an empty alias and a null provider when these are not given. Every string must match
 * the TableColumn name on the matching EmailConfiguration field.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema {
    /// <summary>
    /// Schema object to make your persistent classes more robust to field name changes.
    /// </summary>
    [Serializable]
    public class EmailConfigurationSchema : CommonDataSchemaBase {
        /// <summary>
        /// Same table name as the EmailConfiguration entity attribute and
        /// EmailConfigurationPersister.TableName.
        /// </summary>
        public override string TableName {
            get { return "EmailConfiguration"; }
        }

        #region constructors
        /// <summary>
        /// The only constructor that reaches the base class; alias and provider pass straight
        /// through.
        /// </summary>
        public EmailConfigurationSchema(string alias, IGentleProvider provider)
            : base(alias, provider) {
        }

        /// <summary>
        /// Passes a null provider along with the given alias.
        /// </summary>
        public EmailConfigurationSchema(string alias)
            : this(alias, null) {
        }

        /// <summary>
        /// Uses an empty alias and a null provider.
        /// </summary>
        public EmailConfigurationSchema()
            : this(string.Empty, null) {
        }
        #endregion

        #region public properties
        /// <summary>
        /// Returns the raw column name with nothing from QuoteField applied; GetLid returns the
        /// QuoteField form.
        /// </summary>
        public string Lid {
            get { return "Lid"; }
        }

        /// <summary>
        /// Must equal the TableColumn name on the entity's emailXtypeLid field exactly; this class
        /// does nothing to detect a mismatch.
        /// </summary>
        public string EmailXtypeLid {
            get { return "EmailXtypeLid"; }
        }

        public string Line {
            get { return "Line"; }
        }

        public string UserLid {
            get { return "UserLid"; }
        }

        public string MenuCaption {
            get { return "MenuCaption"; }
        }

        public string SmtpServer {
            get { return "SmtpServer"; }
        }

        /// <summary>
        /// Returns only the name; on the entity side this is the one nullable column.
        /// </summary>
        public string Port {
            get { return "Port"; }
        }

        public string UserName {
            get { return "UserName"; }
        }

        public string Password {
            get { return "Password"; }
        }

        public string IsEnableSSL {
            get { return "IsEnableSSL"; }
        }

        public string SenderEmail {
            get { return "SenderEmail"; }
        }

        public string SenderName {
            get { return "SenderName"; }
        }

        public string SenderCompany {
            get { return "SenderCompany"; }
        }

        public string EmailCaption {
            get { return "EmailCaption"; }
        }

        public string EmailBody {
            get { return "EmailBody"; }
        }

        public string VarAnalyserAssemble {
            get { return "VarAnalyserAssemble"; }
        }

        public string VarAnalyserClassName {
            get { return "VarAnalyserClassName"; }
        }

        public string HasEmailAttachment {
            get { return "HasEmailAttachment"; }
        }

        public string AttachmentPrintTemplate {
            get { return "AttachmentPrintTemplate"; }
        }

        public string BuildAttachmentName {
            get { return "BuildAttachmentName"; }
        }

        public string DatasetName {
            get { return "DatasetName"; }
        }

        public string MainDataTableName {
            get { return "MainDataTableName"; }
        }

        public string MainDataTableSQL {
            get { return "MainDataTableSQL"; }
        }

        public string IsAutoSend {
            get { return "IsAutoSend"; }
        }

        public string IsSaveServerCopy {
            get { return "IsSaveServerCopy"; }
        }

        public string FillDataAssemble {
            get { return "FillDataAssemble"; }
        }

        public string FillDataClassName {
            get { return "FillDataClassName"; }
        }

        public string IsSystemDefine {
            get { return "IsSystemDefine"; }
        }

        public string Inactive {
            get { return "Inactive"; }
        }

        /// <summary>
        /// Creator, CreateTime, LastEditor and LastEditTime override CommonDataSchemaBase members,
        /// so base code can name the audit columns through them.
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
        /// Not an override, unlike the audit names; it names the column the entity marks with
        /// Concurrency.
        /// </summary>
        public string Version {
            get { return "Version"; }
        }
        #endregion

        #region GetXXX

        /// <summary>
        /// needPrefix is passed to QuoteField unchanged, so what it adds depends on the base class
        /// and on the alias given at construction.
        /// </summary>
        public string GetLid(bool needPrefix) {
            return QuoteField("Lid", needPrefix);
        }

        /// <summary>
        /// Defaults needPrefix to true, as every parameterless GetXXX in this class does.
        /// </summary>
        public string GetLid() {
            return GetLid(true);
        }

        public string GetEmailXtypeLid(bool needPrefix) {
            return QuoteField("EmailXtypeLid", needPrefix);
        }

        public string GetEmailXtypeLid() {
            return GetEmailXtypeLid(true);
        }

        public string GetLine(bool needPrefix) {
            return QuoteField("Line", needPrefix);
        }

        public string GetLine() {
            return GetLine(true);
        }

        public string GetUserLid(bool needPrefix) {
            return QuoteField("UserLid", needPrefix);
        }

        public string GetUserLid() {
            return GetUserLid(true);
        }

        public string GetMenuCaption(bool needPrefix) {
            return QuoteField("MenuCaption", needPrefix);
        }

        public string GetMenuCaption() {
            return GetMenuCaption(true);
        }

        public string GetSmtpServer(bool needPrefix) {
            return QuoteField("SmtpServer", needPrefix);
        }

        public string GetSmtpServer() {
            return GetSmtpServer(true);
        }

        public string GetPort(bool needPrefix) {
            return QuoteField("Port", needPrefix);
        }

        public string GetPort() {
            return GetPort(true);
        }

        public string GetUserName(bool needPrefix) {
            return QuoteField("UserName", needPrefix);
        }

        public string GetUserName() {
            return GetUserName(true);
        }

        public string GetPassword(bool needPrefix) {
            return QuoteField("Password", needPrefix);
        }

        public string GetPassword() {
            return GetPassword(true);
        }

        public string GetIsEnableSSL(bool needPrefix) {
            return QuoteField("IsEnableSSL", needPrefix);
        }

        public string GetIsEnableSSL() {
            return GetIsEnableSSL(true);
        }

        public string GetSenderEmail(bool needPrefix) {
            return QuoteField("SenderEmail", needPrefix);
        }

        public string GetSenderEmail() {
            return GetSenderEmail(true);
        }

        public string GetSenderName(bool needPrefix) {
            return QuoteField("SenderName", needPrefix);
        }

        public string GetSenderName() {
            return GetSenderName(true);
        }

        public string GetSenderCompany(bool needPrefix) {
            return QuoteField("SenderCompany", needPrefix);
        }

        public string GetSenderCompany() {
            return GetSenderCompany(true);
        }

        public string GetEmailCaption(bool needPrefix) {
            return QuoteField("EmailCaption", needPrefix);
        }

        public string GetEmailCaption() {
            return GetEmailCaption(true);
        }

        public string GetEmailBody(bool needPrefix) {
            return QuoteField("EmailBody", needPrefix);
        }

        public string GetEmailBody() {
            return GetEmailBody(true);
        }

        public string GetVarAnalyserAssemble(bool needPrefix) {
            return QuoteField("VarAnalyserAssemble", needPrefix);
        }

        public string GetVarAnalyserAssemble() {
            return GetVarAnalyserAssemble(true);
        }

        public string GetVarAnalyserClassName(bool needPrefix) {
            return QuoteField("VarAnalyserClassName", needPrefix);
        }

        public string GetVarAnalyserClassName() {
            return GetVarAnalyserClassName(true);
        }

        public string GetHasEmailAttachment(bool needPrefix) {
            return QuoteField("HasEmailAttachment", needPrefix);
        }

        public string GetHasEmailAttachment() {
            return GetHasEmailAttachment(true);
        }

        public string GetAttachmentPrintTemplate(bool needPrefix) {
            return QuoteField("AttachmentPrintTemplate", needPrefix);
        }

        public string GetAttachmentPrintTemplate() {
            return GetAttachmentPrintTemplate(true);
        }

        public string GetBuildAttachmentName(bool needPrefix) {
            return QuoteField("BuildAttachmentName", needPrefix);
        }

        public string GetBuildAttachmentName() {
            return GetBuildAttachmentName(true);
        }

        public string GetDatasetName(bool needPrefix) {
            return QuoteField("DatasetName", needPrefix);
        }

        public string GetDatasetName() {
            return GetDatasetName(true);
        }

        public string GetMainDataTableName(bool needPrefix) {
            return QuoteField("MainDataTableName", needPrefix);
        }

        public string GetMainDataTableName() {
            return GetMainDataTableName(true);
        }

        /// <summary>
        /// Returns the QuoteField form of the column name, not the SQL text stored in that column.
        /// </summary>
        public string GetMainDataTableSQL(bool needPrefix) {
            return QuoteField("MainDataTableSQL", needPrefix);
        }

        public string GetMainDataTableSQL() {
            return GetMainDataTableSQL(true);
        }

        public string GetIsAutoSend(bool needPrefix) {
            return QuoteField("IsAutoSend", needPrefix);
        }

        public string GetIsAutoSend() {
            return GetIsAutoSend(true);
        }

        public string GetIsSaveServerCopy(bool needPrefix) {
            return QuoteField("IsSaveServerCopy", needPrefix);
        }

        public string GetIsSaveServerCopy() {
            return GetIsSaveServerCopy(true);
        }

        public string GetFillDataAssemble(bool needPrefix) {
            return QuoteField("FillDataAssemble", needPrefix);
        }

        public string GetFillDataAssemble() {
            return GetFillDataAssemble(true);
        }

        public string GetFillDataClassName(bool needPrefix) {
            return QuoteField("FillDataClassName", needPrefix);
        }

        public string GetFillDataClassName() {
            return GetFillDataClassName(true);
        }

        public string GetIsSystemDefine(bool needPrefix) {
            return QuoteField("IsSystemDefine", needPrefix);
        }

        public string GetIsSystemDefine() {
            return GetIsSystemDefine(true);
        }

        public string GetInactive(bool needPrefix) {
            return QuoteField("Inactive", needPrefix);
        }

        public string GetInactive() {
            return GetInactive(true);
        }

        /// <summary>
        /// Overrides the base member, so base code asking for the creator column gets this
        /// QuoteField result.
        /// </summary>
        public override string GetCreator(bool needPrefix) {
            return QuoteField("Creator", needPrefix);
        }

        /// <summary>
        /// Parameterless form, which again passes true.
        /// </summary>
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
        /// Passes the Version column name through QuoteField, and GetVersion() below calls it with
        /// true.
        /// </summary>
        public string GetVersion(bool needPrefix) {
            return QuoteField("Version", needPrefix);
        }

        public string GetVersion() {
            return GetVersion(true);
        }
        #endregion
    } // EmailConfigurationSchema
} // Lorledex.Schema
