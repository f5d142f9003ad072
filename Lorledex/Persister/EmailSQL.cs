/*
 * Maps rows of the EmailSQL table onto EmailSQL objects, each holding a table name, SQL text and
 * an assembly and class name pair under a Lid, along with EmailLid and Line. Unlike
 * EmailConfiguration, it derives from IntKeyEntity, has no audit or Version columns, and its
 * GetKey holds lid alone. EmailSQLPersister retrieves and removes rows by Lid, with or without a
 * caller's transaction.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister {
    /// <summary>
    /// Domain object which maps rows in the EmailSQL table.
    /// </summary>
    [TableName("EmailSQL")]
    [Serializable]
    public class EmailSQL : IntKeyEntity {
        #region private members

        //Primary key mapping
        [TableColumn("Lid", NotNull = true), PrimaryKey]
        protected int lid;
        [TableColumn("EmailLid", NotNull = true)]
        protected int emailLid;
        [TableColumn("Line", NotNull = true)]
        protected int line;
        [TableColumn("DataTableName", NotNull = true)]
        protected string dataTableName = string.Empty;
        /// <summary>
        /// SQL text is held here as data only; nothing in this class runs it.
        /// </summary>
        [TableColumn("DataTableSQL", NotNull = true)]
        protected string dataTableSQL = string.Empty;
        /// <summary>
        /// The assembly and class names are stored as text and are not resolved here.
        /// </summary>
        [TableColumn("FillDataAssemble", NotNull = true)]
        protected string fillDataAssemble = string.Empty;
        [TableColumn("FillDataClassName", NotNull = true)]
        protected string fillDataClassName = string.Empty;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSQL"/> class using persistent data.
        /// </summary>
        public EmailSQL(int lid, int emailLid, int line, string dataTableName, string dataTableSQL, string fillDataAssemble, string fillDataClassName)
            : base(true) {
            // Arguments are copied into fields as given, and null strings are kept.
            this.lid = lid;
            this.emailLid = emailLid;
            this.line = line;
            this.dataTableName = dataTableName;
            this.dataTableSQL = dataTableSQL;
            this.fillDataAssemble = fillDataAssemble;
            this.fillDataClassName = fillDataClassName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSQL"/> class as a new row.
        /// </summary>
        private EmailSQL()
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

        public int EmailLid {
            get { return emailLid; }
            set { emailLid = value; }
        }

        public int Line {
            get { return line; }
            set { line = value; }
        }

        public string DataTableName {
            get { return dataTableName; }
            set { dataTableName = value; }
        }

        public string DataTableSQL {
            get { return dataTableSQL; }
            set { dataTableSQL = value; }
        }

        public string FillDataAssemble {
            get { return fillDataAssemble; }
            set { fillDataAssemble = value; }
        }

        public string FillDataClassName {
            get { return fillDataClassName; }
            set { fillDataClassName = value; }
        }
        #endregion

        #region Copy
        /// <summary>
        /// Get the copy of this entity with a new provided primary key.
        /// </summary>
        /// <remarks>
        /// This should be used in conjunction with Save().  The returned entity will be dirty and ready for Save().
        /// </remarks>
        /// <returns>Copied new EmailSQL.</returns>
        public EmailSQL Copy(int lid) {
            // Every field comes from this object except lid, which takes the argument. For
            // example, Copy(20) on lid 5 gives lid 20 with the same EmailLid, Line and texts.
            EmailSQL copy = new EmailSQL();
            copy.lid = lid;
            copy.emailLid = emailLid;
            copy.line = line;
            copy.dataTableName = dataTableName;
            copy.dataTableSQL = dataTableSQL;
            copy.fillDataAssemble = fillDataAssemble;
            copy.fillDataClassName = fillDataClassName;
            return copy;
        }
        #endregion

        #region objectkey
        /// <summary>
        /// Replaces lid and clears IsPersisted, so the object no longer counts as the stored row it
        /// was read as.
        /// </summary>
        public override void SetNewPrimaryKey(int lid) {
            this.lid = lid;
            IsPersisted = false;
        }

        public override Key GetKey() {
            // This table has no Concurrency column, so unlike EmailConfiguration.GetKey this key
            // never carries a version.
            Key key = new Key("EmailSQL", this.GetType(), true);
            key["lid"] = this.lid;
            return key;
        }
        #endregion
    } // EmailSQL

    public class EmailSQLPersister : Lorledex.Framework.PersistentBrokerBase<EmailSQL>, IEmailSQLPersister {
        /// <summary>
        /// Must match the TableName attribute on EmailSQL and EmailSQLSchema.TableName.
        /// </summary>
        public override string TableName {
            get { return "EmailSQL"; }
        }
        public EmailSQL Retrieve(int lid) {
            // The key holds lid only and is handed to the base Retrieve.
            Key key = new Key(typeof(EmailSQL), true, "lid", lid);
            return base.Retrieve(key);
        }

        public EmailSQL Retrieve(int lid, Transaction transaction) {
            Key key = new Key(typeof(EmailSQL), true, "lid", lid);
            return base.Retrieve(key, transaction);
        }

        /// <summary>
        /// Deletes by lid and returns the base call's ResultObject.
        /// </summary>
        public Lorledex.Framework.ResultObject Remove(int lid) {
            Key key = new Key(typeof(EmailSQL), true, "lid", lid);
            return base.Remove(key);
        }

        public Lorledex.Framework.ResultObject Remove(int lid, Transaction transaction) {
            Key key = new Key(typeof(EmailSQL), true, "lid", lid);
            return base.Remove(key, transaction);
        }
    } // EmailSQLPersister
} // Lorledex.Persister
