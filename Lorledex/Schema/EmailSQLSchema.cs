/*
 * Supplies the EmailSQL column names as strings. Each column has a property for its bare name and
 * a GetXXX pair that passes the name to the base QuoteField, with the parameterless form using
 * needPrefix set to true. It derives from SchemaBase rather than CommonDataSchemaBase and has no
 * audit or Version names, matching the EmailSQL entity.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema {
    /// <summary>
    /// Schema object to make your persistent classes more robust to field name changes.
    /// </summary>
    [Serializable]
    public class EmailSQLSchema : SchemaBase {
        /// <summary>
        /// Must match the TableName attribute on EmailSQL and EmailSQLPersister.TableName.
        /// </summary>
        public override string TableName {
            get { return "EmailSQL"; }
        }

        #region constructors
        /// <summary>
        /// Alias and provider go straight to SchemaBase, and the other constructors chain here with
        /// a null provider.
        /// </summary>
        public EmailSQLSchema(string alias, IGentleProvider provider)
            : base(alias, provider) {
        }

        public EmailSQLSchema(string alias)
            : this(alias, null) {
        }

        public EmailSQLSchema()
            : this(string.Empty, null) {
        }
        #endregion

        #region public properties
        public string Lid {
            get { return "Lid"; }
        }

        public string EmailLid {
            get { return "EmailLid"; }
        }

        public string Line {
            get { return "Line"; }
        }

        public string DataTableName {
            get { return "DataTableName"; }
        }

        public string DataTableSQL {
            get { return "DataTableSQL"; }
        }

        public string FillDataAssemble {
            get { return "FillDataAssemble"; }
        }

        public string FillDataClassName {
            get { return "FillDataClassName"; }
        }
        #endregion

        #region GetXXX

        /// <summary>
        /// needPrefix goes to QuoteField unchanged, and GetLid() passes true.
        /// </summary>
        public string GetLid(bool needPrefix) {
            return QuoteField("Lid", needPrefix);
        }

        public string GetLid() {
            return GetLid(true);
        }

        public string GetEmailLid(bool needPrefix) {
            return QuoteField("EmailLid", needPrefix);
        }

        public string GetEmailLid() {
            return GetEmailLid(true);
        }

        public string GetLine(bool needPrefix) {
            return QuoteField("Line", needPrefix);
        }

        public string GetLine() {
            return GetLine(true);
        }

        public string GetDataTableName(bool needPrefix) {
            return QuoteField("DataTableName", needPrefix);
        }

        public string GetDataTableName() {
            return GetDataTableName(true);
        }

        /// <summary>
        /// Returns the QuoteField form of the column name, not the SQL text stored in that column.
        /// </summary>
        public string GetDataTableSQL(bool needPrefix) {
            return QuoteField("DataTableSQL", needPrefix);
        }

        public string GetDataTableSQL() {
            return GetDataTableSQL(true);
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
        #endregion
    } // EmailSQLSchema
} // Lorledex.Schema
