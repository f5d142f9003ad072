/*
 * Maps the SystemConfiguration table, keyed by the string ClientCode, to SystemConfiguration
 * objects, and provides SystemConfigurationPersister to fetch or delete one row by that code. The
 * entity derives from StringKeyEntity, so its key methods take a string rather than an int. It has
 * no version column, so GetKey never adds concurrency data. The persister's Retrieve and Remove
 * build their keys under the name "clientCode", the same name GetKey uses.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
    [TableName("SystemConfiguration")]
	[Serializable]
    public class SystemConfiguration : StringKeyEntity
	{
		/// <summary>
		/// String primary key, defaulting to string.Empty. The ClientCode property is read-only, so
		/// the code changes only through the constructor, Copy or SetNewPrimaryKey.
		/// </summary>
		[PrimaryKey, TableColumn("ClientCode", NotNull=true)]			
		protected  string clientCode = string.Empty;

		[TableColumn("ClientName", NotNull=true)]			
		protected  string clientName = string.Empty;

		[TableColumn("MaxTerminals", NotNull=true)]			
		protected  int maxTerminals;

		[TableColumn("SystemCertificate", NotNull=true)]			
		protected  string systemCertificate = string.Empty;

		[TableColumn("ValidatedStartDate", NotNull=true)]			
		protected  System.DateTime validatedStartDate;

		[TableColumn("ValidatedEndDate", NotNull=true)]			
		protected  System.DateTime validatedEndDate;

		[TableColumn("EnglishClientName", NotNull=true)]			
		protected  string englishClientName = string.Empty;

		[TableColumn("WebSiteURL", NotNull=true)]			
		protected  string webSiteURL = string.Empty;

		[TableColumn("CreateTime", NotNull=true)]			
		protected  System.DateTime createTime;

		/// <summary>
		/// DbVersion is a plain string column and is unrelated to Gentle concurrency: it has no
		/// Concurrency attribute and never enters the key.
		/// </summary>
		[TableColumn("DbVersion", NotNull=true)]			
		protected  string dbVersion = string.Empty;

        /// <summary>
        /// Assigns every mapped field from its argument, including the key clientCode.
        /// </summary>
        public SystemConfiguration( string clientCode, string clientName, int maxTerminals, string systemCertificate, System.DateTime validatedStartDate, System.DateTime validatedEndDate, string englishClientName, string webSiteURL, System.DateTime createTime, string dbVersion) : base(true)
		{
			this.clientCode = clientCode;
			this.clientName = clientName;
			this.maxTerminals = maxTerminals;
			this.systemCertificate = systemCertificate;
			this.validatedStartDate = validatedStartDate;
			this.validatedEndDate = validatedEndDate;
			this.englishClientName = englishClientName;
			this.webSiteURL = webSiteURL;
			this.createTime = createTime;
			this.dbVersion = dbVersion;
		}

		/// <summary>
		/// Copy builds its result from this private constructor.
		/// </summary>
		private SystemConfiguration() : base(true){}

		
		public string ClientCode
		{
			get { return clientCode; }
		}

		public string ClientName
		{
			get { return clientName; }
			set { clientName=value; }
		}

		public int MaxTerminals
		{
			get { return maxTerminals; }
			set { maxTerminals=value; }
		}

		public string SystemCertificate
		{
			get { return systemCertificate; }
			set { systemCertificate=value; }
		}

		public System.DateTime ValidatedStartDate
		{
			get { return validatedStartDate; }
			set { validatedStartDate=value; }
		}

		public System.DateTime ValidatedEndDate
		{
			get { return validatedEndDate; }
			set { validatedEndDate=value; }
		}

		public string EnglishClientName
		{
			get { return englishClientName; }
			set { englishClientName=value; }
		}

		public string WebSiteURL
		{
			get { return webSiteURL; }
			set { webSiteURL=value; }
		}

		/// <summary>
		/// A plain property here, not an override, unlike CreateTime on SuperiorTask.
		/// </summary>
		public System.DateTime CreateTime
		{
			get { return createTime; }
			set { createTime=value; }
		}

		public string DbVersion
		{
			get { return dbVersion; }
			set { dbVersion=value; }
		}

		#region for Copy with a new primary key.
		/// <summary>
		/// Copies through the public setters rather than the fields; each setter only writes its
		/// field, so the effect is the same. Example: Copy("B") on a row coded "A" gives an
		/// otherwise identical object keyed "B".
		/// </summary>
		public SystemConfiguration Copy( string clientCode)
		{
			SystemConfiguration entity=new SystemConfiguration();
			entity.clientCode=clientCode;
			entity.ClientName=this.ClientName;
			entity.MaxTerminals=this.MaxTerminals;
			entity.SystemCertificate=this.SystemCertificate;
			entity.ValidatedStartDate=this.ValidatedStartDate;
			entity.ValidatedEndDate=this.ValidatedEndDate;
			entity.EnglishClientName=this.EnglishClientName;
			entity.WebSiteURL=this.WebSiteURL;
			entity.CreateTime=this.CreateTime;
			entity.DbVersion=this.DbVersion;


			return entity;
		}
		#endregion

        /// <summary>
        /// Changes the key on this object and clears IsPersisted, so the instance is handled as not
        /// yet stored under the new code.
        /// </summary>
        public override void SetNewPrimaryKey(string clientCode)
        {
            this.clientCode = clientCode;
            this.IsPersisted = false;
        }


		#region Implementation of IPersistenceCapableEntity

		/// <summary>
		/// returns a Key object based on the primary key.
		/// </summary>
		/// <returns>Key</returns>
        public override Key GetKey()
		{
			// The key holds only clientCode, since there is no version field to add.
			Key key=new Key("SystemConfiguration",this.GetType(),true);
			key["clientCode"] = clientCode;

			return key;
		}

		#endregion
	}


    /// <summary>
    /// Broker for SystemConfiguration. Each method wraps the string code in a Key and calls
    /// PersistentBrokerBase, optionally within a transaction.
    /// </summary>
    public class SystemConfigurationPersister : PersistentBrokerBase<SystemConfiguration>, ISystemConfigurationPersister
    {
        public override string TableName { get { return "SystemConfiguration"; } }


        public SystemConfiguration Retrieve(string clientCode)
        {
            // The code goes into the key unchanged; this method does not reject a null or empty
            // value.
            Key key = new Key(typeof(SystemConfiguration), true, "clientCode", clientCode);
            return base.Retrieve(key);
        }


        public SystemConfiguration Retrieve(string clientCode, Gentle.Framework.Transaction transaction)
        {
            Key key = new Key(typeof(SystemConfiguration), true, "clientCode", clientCode);
            return base.Retrieve(key, transaction);//pass transaction
        }

        /// <summary>
        /// Deletes the row with this code and returns the base class's ResultObject.
        /// </summary>
        public ResultObject Remove(string clientCode)
        {
            Key key = new Key(typeof(SystemConfiguration), true, "clientCode", clientCode);
            return base.Remove(key);
        }

        public ResultObject Remove(string clientCode, Gentle.Framework.Transaction transaction)
        {
            Key key = new Key(typeof(SystemConfiguration), true, "clientCode", clientCode);
            return base.Remove(key, transaction);//pass transaction
        }
    }
}
