/*
 * Supplies the column names of the SystemConfiguration table for query building, both as bare
 * strings and as quoted, optionally prefixed forms from QuoteField. It derives from SchemaBase
 * rather than CommonDataSchemaBase, and its CreateTime members are plain, not overrides. Each
 * GetX(bool) passes the matching property's value to QuoteField, so each column name is written
 * only once, in its property. Each parameterless GetX calls GetX(true).
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable]
    public class SystemConfigurationSchema : SchemaBase
    {
        /// <summary>
        /// Must agree with the table name on SystemConfiguration and the one in
        /// SystemConfigurationPersister.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "SystemConfiguration";
            }
        }


        /// <summary>
        /// The only constructor that calls SchemaBase. The others supply a null provider, and the
        /// parameterless one also uses an empty alias.
        /// </summary>
        public SystemConfigurationSchema(string alias, IGentleProvider provider) : base(alias, provider) { }

        public SystemConfigurationSchema(string alias)
            : this(alias,null)
        {
        }

        public SystemConfigurationSchema()
            : this(string.Empty, null)
        {
        }


        #region fields names
        /// <summary>
        /// Key column. The names below must equal the TableColumn names on SystemConfiguration.
        /// </summary>
        public string ClientCode
        {
            get
            {
                return "ClientCode";
            }
        }
        public string ClientName
        {
            get
            {
                return "ClientName";
            }
        }
        public string MaxTerminals
        {
            get
            {
                return "MaxTerminals";
            }
        }
        public string SystemCertificate
        {
            get
            {
                return "SystemCertificate";
            }
        }
        public string ValidatedStartDate
        {
            get
            {
                return "ValidatedStartDate";
            }
        }
        public string ValidatedEndDate
        {
            get
            {
                return "ValidatedEndDate";
            }
        }
        public string EnglishClientName
        {
            get
            {
                return "EnglishClientName";
            }
        }
        public string WebSiteURL
        {
            get
            {
                return "WebSiteURL";
            }
        }
        public string CreateTime
        {
            get
            {
                return "CreateTime";
            }
        }
        public string DbVersion
        {
            get
            {
                return "DbVersion";
            }
        }
        #endregion
        #region for full names

        /// <summary>
        /// Reads the ClientCode property and forwards it with needPrefix to QuoteField, so renaming
        /// the column in the property also updates this method.
        /// </summary>
        public string GetClientCode(bool needPrefix)
        {
            return QuoteField(ClientCode, needPrefix);
        }

        /// <summary>
        /// Shorthand for the prefixed form; every pair below is built the same way.
        /// </summary>
        public string GetClientCode()
        {
            return GetClientCode(true);
        }

        public string GetClientName(bool needPrefix)
        {
            return QuoteField(ClientName, needPrefix);
        }

        public string GetClientName()
        {
            return GetClientName(true);
        }

        public string GetMaxTerminals(bool needPrefix)
        {
            return QuoteField(MaxTerminals, needPrefix);
        }

        public string GetMaxTerminals()
        {
            return GetMaxTerminals(true);
        }

        public string GetSystemCertificate(bool needPrefix)
        {
            return QuoteField(SystemCertificate, needPrefix);
        }

        public string GetSystemCertificate()
        {
            return GetSystemCertificate(true);
        }

        public string GetValidatedStartDate(bool needPrefix)
        {
            return QuoteField(ValidatedStartDate, needPrefix);
        }

        public string GetValidatedStartDate()
        {
            return GetValidatedStartDate(true);
        }

        public string GetValidatedEndDate(bool needPrefix)
        {
            return QuoteField(ValidatedEndDate, needPrefix);
        }

        public string GetValidatedEndDate()
        {
            return GetValidatedEndDate(true);
        }

        public string GetEnglishClientName(bool needPrefix)
        {
            return QuoteField(EnglishClientName, needPrefix);
        }

        public string GetEnglishClientName()
        {
            return GetEnglishClientName(true);
        }

        public string GetWebSiteURL(bool needPrefix)
        {
            return QuoteField(WebSiteURL, needPrefix);
        }

        public string GetWebSiteURL()
        {
            return GetWebSiteURL(true);
        }

        /// <summary>
        /// CreateTime is quoted like the other columns, with no base-class override involved.
        /// </summary>
        public string GetCreateTime(bool needPrefix)
        {
            return QuoteField(CreateTime, needPrefix);
        }

        public string GetCreateTime()
        {
            return GetCreateTime(true);
        }

        public string GetDbVersion(bool needPrefix)
        {
            return QuoteField(DbVersion, needPrefix);
        }

        public string GetDbVersion()
        {
            return GetDbVersion(true);
        }
        #endregion
    }//end of SystemConfigurationSchema
}
