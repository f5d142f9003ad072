/*
 * Maps one row of the EmailConfiguration table onto an EmailConfiguration object through Gentle
 * attributes on its protected fields, and supplies EmailConfigurationPersister to fetch or delete
 * such rows by Lid. Rows read from storage come in through the full constructor. New rows come
 * from Copy, which fills a blank instance built by the private constructor, or from
 * SetNewPrimaryKey on an existing object. GetKey adds the Version column to the object's identity
 * whenever GentleSettings.ConcurrencyControl is on, while the persister's keys carry Lid alone.
 * Column names in these attributes and in TableName must match those in EmailConfigurationSchema.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister {
    /// <summary>
    /// Domain object which maps rows in the EmailConfiguration table.
    /// </summary>
    [TableName("EmailConfiguration")]
    [Serializable]
    public class EmailConfiguration : CommonDataEntity, IDataRowVersion {
        #region private members

        //Primary key mapping
        [TableColumn("Lid", NotNull = true), PrimaryKey]
        protected int lid;
        /// <summary>
        /// Like the other NotNull int columns, this starts at 0 on an instance built by the private
        /// constructor, and Copy then overwrites it from the source object.
        /// </summary>
        [TableColumn("EmailXtypeLid", NotNull = true)]
        protected int emailXtypeLid;
        [TableColumn("Line", NotNull = true)]
        protected int line;
        [TableColumn("UserLid", NotNull = true)]
        protected int userLid;
        /// <summary>
        /// String columns start as string.Empty, so an instance built by the private constructor
        /// holds no null for a NotNull column. The public constructor and the setters still store
        /// whatever they are given, null included.
        /// </summary>
        [TableColumn("MenuCaption", NotNull = true)]
        protected string menuCaption = string.Empty;
        [TableColumn("SmtpServer", NotNull = true)]
        protected string smtpServer = string.Empty;
        /// <summary>
        /// This is the only column mapped with NotNull = false and the only nullable field, so a
        /// missing Port stays null rather than becoming 0.
        /// </summary>
        [TableColumn("Port", NotNull = false)]
        protected int? port;
        [TableColumn("UserName", NotNull = true)]
        protected string userName = string.Empty;
        [TableColumn("Password", NotNull = true)]
        protected string password = string.Empty;
        /// <summary>
        /// This column is held as an int, not a bool, like HasEmailAttachment, IsAutoSend,
        /// IsSaveServerCopy, IsSystemDefine and Inactive, so any int value passes through
        /// unchecked.
        /// </summary>
        [TableColumn("IsEnableSSL", NotNull = true)]
        protected int isEnableSSL;
        [TableColumn("SenderEmail", NotNull = true)]
        protected string senderEmail = string.Empty;
        [TableColumn("SenderName", NotNull = true)]
        protected string senderName = string.Empty;
        [TableColumn("SenderCompany", NotNull = true)]
        protected string senderCompany = string.Empty;
        [TableColumn("EmailCaption", NotNull = true)]
        protected string emailCaption = string.Empty;
        [TableColumn("EmailBody", NotNull = true)]
        protected string emailBody = string.Empty;
        /// <summary>
        /// Assembly and class names are kept as plain text in pairs (VarAnalyser, FillData);
        /// nothing in this class loads or checks them.
        /// </summary>
        [TableColumn("VarAnalyserAssemble", NotNull = true)]
        protected string varAnalyserAssemble = string.Empty;
        [TableColumn("VarAnalyserClassName", NotNull = true)]
        protected string varAnalyserClassName = string.Empty;
        [TableColumn("HasEmailAttachment", NotNull = true)]
        protected int hasEmailAttachment;
        [TableColumn("AttachmentPrintTemplate", NotNull = true)]
        protected string attachmentPrintTemplate = string.Empty;
        [TableColumn("BuildAttachmentName", NotNull = true)]
        protected string buildAttachmentName = string.Empty;
        [TableColumn("DatasetName", NotNull = true)]
        protected string datasetName = string.Empty;
        [TableColumn("MainDataTableName", NotNull = true)]
        protected string mainDataTableName = string.Empty;
        /// <summary>
        /// SQL text is stored here as data only; this class neither runs nor validates it.
        /// </summary>
        [TableColumn("MainDataTableSQL", NotNull = true)]
        protected string mainDataTableSQL = string.Empty;
        [TableColumn("IsAutoSend", NotNull = true)]
        protected int isAutoSend;
        [TableColumn("IsSaveServerCopy", NotNull = true)]
        protected int isSaveServerCopy;
        [TableColumn("FillDataAssemble", NotNull = true)]
        protected string fillDataAssemble = string.Empty;
        [TableColumn("FillDataClassName", NotNull = true)]
        protected string fillDataClassName = string.Empty;
        [TableColumn("IsSystemDefine", NotNull = true)]
        protected int isSystemDefine;
        [TableColumn("Inactive", NotNull = true)]
        protected int inactive;
        [TableColumn("Creator", NotNull = true)]
        protected int creator;
        /// <summary>
        /// DateTime is a value type, so on an instance built by the private constructor this holds
        /// DateTime.MinValue until it is set, and it is never null.
        /// </summary>
        [TableColumn("CreateTime", NotNull = true)]
        protected DateTime createTime;
        [TableColumn("LastEditor", NotNull = true)]
        protected int lastEditor;
        [TableColumn("LastEditTime", NotNull = true)]
        protected DateTime lastEditTime;
        /// <summary>
        /// Marked with Gentle's Concurrency attribute, and GetKey puts this value into the object's
        /// key when GentleSettings.ConcurrencyControl is true.
        /// </summary>
        [TableColumn("Version", NotNull = true), Concurrency]
        protected int version;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailConfiguration"/> class using persistent data.
        /// </summary>
        public EmailConfiguration(int lid, int emailXtypeLid, int line, int userLid, string menuCaption, string smtpServer, int? port, string userName, string password, int isEnableSSL, string senderEmail, string senderName, string senderCompany, string emailCaption, string emailBody, string varAnalyserAssemble, string varAnalyserClassName, int hasEmailAttachment, string attachmentPrintTemplate, string buildAttachmentName, string datasetName, string mainDataTableName, string mainDataTableSQL, int isAutoSend, int isSaveServerCopy, string fillDataAssemble, string fillDataClassName, int isSystemDefine, int inactive, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version)
            : base(true) {
            // Each argument is assigned to its field with no checks, so null strings and any int
            // values are kept exactly as passed.
            this.lid = lid;
            this.emailXtypeLid = emailXtypeLid;
            this.line = line;
            this.userLid = userLid;
            this.menuCaption = menuCaption;
            this.smtpServer = smtpServer;
            this.port = port;
            this.userName = userName;
            this.password = password;
            this.isEnableSSL = isEnableSSL;
            this.senderEmail = senderEmail;
            this.senderName = senderName;
            this.senderCompany = senderCompany;
            this.emailCaption = emailCaption;
            this.emailBody = emailBody;
            this.varAnalyserAssemble = varAnalyserAssemble;
            this.varAnalyserClassName = varAnalyserClassName;
            this.hasEmailAttachment = hasEmailAttachment;
            this.attachmentPrintTemplate = attachmentPrintTemplate;
            this.buildAttachmentName = buildAttachmentName;
            this.datasetName = datasetName;
            this.mainDataTableName = mainDataTableName;
            this.mainDataTableSQL = mainDataTableSQL;
            this.isAutoSend = isAutoSend;
            this.isSaveServerCopy = isSaveServerCopy;
            this.fillDataAssemble = fillDataAssemble;
            this.fillDataClassName = fillDataClassName;
            this.isSystemDefine = isSystemDefine;
            this.inactive = inactive;
            this.creator = creator;
            this.createTime = createTime;
            this.lastEditor = lastEditor;
            this.lastEditTime = lastEditTime;
            this.version = version;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailConfiguration"/> class as a new row.
        /// </summary>
        private EmailConfiguration()
            : base(true) {
        }
        #endregion

        #region public properties

        /// <summary>
        /// Lid has no setter, so it changes only through the constructor, Copy or SetNewPrimaryKey.
        /// </summary>
        public int Lid {
            get { return lid; }
        }

        public int EmailXtypeLid {
            get { return emailXtypeLid; }
            set { emailXtypeLid = value; }
        }

        public int Line {
            get { return line; }
            set { line = value; }
        }

        public int UserLid {
            get { return userLid; }
            set { userLid = value; }
        }

        public string MenuCaption {
            get { return menuCaption; }
            set { menuCaption = value; }
        }

        public string SmtpServer {
            get { return smtpServer; }
            set { smtpServer = value; }
        }

        /// <summary>
        /// Nullable to match the Port column, so callers must handle null before treating it as a
        /// number.
        /// </summary>
        public int? Port {
            get { return port; }
            set { port = value; }
        }

        public string UserName {
            get { return userName; }
            set { userName = value; }
        }

        public string Password {
            get { return password; }
            set { password = value; }
        }

        public int IsEnableSSL {
            get { return isEnableSSL; }
            set { isEnableSSL = value; }
        }

        public string SenderEmail {
            get { return senderEmail; }
            set { senderEmail = value; }
        }

        public string SenderName {
            get { return senderName; }
            set { senderName = value; }
        }

        public string SenderCompany {
            get { return senderCompany; }
            set { senderCompany = value; }
        }

        public string EmailCaption {
            get { return emailCaption; }
            set { emailCaption = value; }
        }

        public string EmailBody {
            get { return emailBody; }
            set { emailBody = value; }
        }

        public string VarAnalyserAssemble {
            get { return varAnalyserAssemble; }
            set { varAnalyserAssemble = value; }
        }

        public string VarAnalyserClassName {
            get { return varAnalyserClassName; }
            set { varAnalyserClassName = value; }
        }

        public int HasEmailAttachment {
            get { return hasEmailAttachment; }
            set { hasEmailAttachment = value; }
        }

        public string AttachmentPrintTemplate {
            get { return attachmentPrintTemplate; }
            set { attachmentPrintTemplate = value; }
        }

        public string BuildAttachmentName {
            get { return buildAttachmentName; }
            set { buildAttachmentName = value; }
        }

        public string DatasetName {
            get { return datasetName; }
            set { datasetName = value; }
        }

        public string MainDataTableName {
            get { return mainDataTableName; }
            set { mainDataTableName = value; }
        }

        public string MainDataTableSQL {
            get { return mainDataTableSQL; }
            set { mainDataTableSQL = value; }
        }

        public int IsAutoSend {
            get { return isAutoSend; }
            set { isAutoSend = value; }
        }

        public int IsSaveServerCopy {
            get { return isSaveServerCopy; }
            set { isSaveServerCopy = value; }
        }

        public string FillDataAssemble {
            get { return fillDataAssemble; }
            set { fillDataAssemble = value; }
        }

        public string FillDataClassName {
            get { return fillDataClassName; }
            set { fillDataClassName = value; }
        }

        public int IsSystemDefine {
            get { return isSystemDefine; }
            set { isSystemDefine = value; }
        }

        public int Inactive {
            get { return inactive; }
            set { inactive = value; }
        }

        /// <summary>
        /// Creator, CreateTime, LastEditor and LastEditTime override base members, so code written
        /// against CommonDataEntity reads and sets these audit columns through them.
        /// </summary>
        public override int Creator {
            get { return creator; }
            set { creator = value; }
        }

        public override DateTime CreateTime {
            get { return createTime; }
            set { createTime = value; }
        }

        public override int LastEditor {
            get { return lastEditor; }
            set { lastEditor = value; }
        }

        public override DateTime LastEditTime {
            get { return lastEditTime; }
            set { lastEditTime = value; }
        }

        /// <summary>
        /// Settable, so code can overwrite the version that GetKey places in the key under
        /// concurrency control.
        /// </summary>
        public int Version {
            get { return version; }
            set { version = value; }
        }
        #endregion

        #region Copy
        /// <summary>
        /// Get the copy of this entity with a new provided primary key.
        /// </summary>
        /// <remarks>
        /// This should be used in conjunction with Save().  The returned entity will be dirty and ready for Save().
        /// </remarks>
        /// <returns>Copied new EmailConfiguration.</returns>
        public EmailConfiguration Copy(int lid) {
            // Built with the private constructor, then every field is copied across, with the
            // given lid in place of this object's own.
            EmailConfiguration copy = new EmailConfiguration();
            // For example, Copy(12) on an object with lid 7 and version 3 gives lid 12 and version
            // 3, with all other columns equal to the source.
            copy.lid = lid;
            copy.emailXtypeLid = emailXtypeLid;
            copy.line = line;
            copy.userLid = userLid;
            copy.menuCaption = menuCaption;
            copy.smtpServer = smtpServer;
            copy.port = port;
            copy.userName = userName;
            copy.password = password;
            copy.isEnableSSL = isEnableSSL;
            copy.senderEmail = senderEmail;
            copy.senderName = senderName;
            copy.senderCompany = senderCompany;
            copy.emailCaption = emailCaption;
            copy.emailBody = emailBody;
            copy.varAnalyserAssemble = varAnalyserAssemble;
            copy.varAnalyserClassName = varAnalyserClassName;
            copy.hasEmailAttachment = hasEmailAttachment;
            copy.attachmentPrintTemplate = attachmentPrintTemplate;
            copy.buildAttachmentName = buildAttachmentName;
            copy.datasetName = datasetName;
            copy.mainDataTableName = mainDataTableName;
            copy.mainDataTableSQL = mainDataTableSQL;
            copy.isAutoSend = isAutoSend;
            copy.isSaveServerCopy = isSaveServerCopy;
            copy.fillDataAssemble = fillDataAssemble;
            copy.fillDataClassName = fillDataClassName;
            copy.isSystemDefine = isSystemDefine;
            copy.inactive = inactive;
            // Audit columns and Version are copied unchanged, so the copy carries the source's
            // Creator, CreateTime, LastEditor, LastEditTime and Version until something else sets
            // them.
            copy.creator = creator;
            copy.createTime = createTime;
            copy.lastEditor = lastEditor;
            copy.lastEditTime = lastEditTime;
            copy.version = version;
            return copy;
        }
        #endregion

        #region objectkey
        /// <summary>
        /// Gives this object a new primary key and clears IsPersisted, so it no longer stands for
        /// the stored row it came from. Every other column, Version included, is left as it was.
        /// </summary>
        public override void SetNewPrimaryKey(int lid) {
            this.lid = lid;
            IsPersisted = false;
        }

        public override Key GetKey() {
            // Builds a key naming the EmailConfiguration table and this object's runtime type,
            // then fills its lid entry.
            Key key = new Key("EmailConfiguration", this.GetType(), true);
            key["lid"] = this.lid;
            // With concurrency control on, the key holds two entries, so lid 7 with version 3
            // gives lid=7 and version=3. With it off, the key holds only lid=7.
            if (GentleSettings.ConcurrencyControl) key["version"] = this.version;
            return key;
        }
        #endregion
    } // EmailConfiguration

    /// <summary>
    /// Broker for EmailConfiguration rows; each method wraps a Lid in a Key and hands it to
    /// PersistentBrokerBase.
    /// </summary>
    public class EmailConfigurationPersister : Lorledex.Framework.PersistentBrokerBase<EmailConfiguration>, IEmailConfigurationPersister {
        /// <summary>
        /// Must stay equal to the TableName attribute on EmailConfiguration and to
        /// EmailConfigurationSchema.TableName.
        /// </summary>
        public override string TableName {
            get { return "EmailConfiguration"; }
        }
        public EmailConfiguration Retrieve(int lid) {
            // This key holds only lid, never version, so the lookup does not depend on the row's
            // current Version.
            Key key = new Key(typeof(EmailConfiguration), true, "lid", lid);
            return base.Retrieve(key);
        }

        /// <summary>
        /// Same lookup as above, but the caller's transaction is passed through to the base call.
        /// </summary>
        public EmailConfiguration Retrieve(int lid, Transaction transaction) {
            Key key = new Key(typeof(EmailConfiguration), true, "lid", lid);
            return base.Retrieve(key, transaction);
        }

        public Lorledex.Framework.ResultObject Remove(int lid) {
            // Deletes by lid alone and returns the base call's ResultObject unchanged.
            Key key = new Key(typeof(EmailConfiguration), true, "lid", lid);
            return base.Remove(key);
        }

        /// <summary>
        /// Transaction overload of Remove; the caller supplies the transaction, and the key again
        /// holds only lid.
        /// </summary>
        public Lorledex.Framework.ResultObject Remove(int lid, Transaction transaction) {
            Key key = new Key(typeof(EmailConfiguration), true, "lid", lid);
            return base.Remove(key, transaction);
        }
    } // EmailConfigurationPersister
} // Lorledex.Persister
