/*
 * Maps one row of the Organizations table onto an object through Gentle.NET attributes, with lid
 * as the primary key and version as the concurrency column. Each protected field carries its
 * column name. The public constructor and the property setters fill fields for new or edited rows,
 * and Gentle uses the private parameterless constructor when it loads rows itself. Copy and
 * SetNewPrimaryKey give an entity under another lid. GetKey builds the key for this row and adds
 * version only when concurrency control is switched on globally.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	[TableName("Organizations")]
    [Serializable]
	public class Organization : CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Primary key. Within this class only the constructor, Copy and SetNewPrimaryKey write it,
		/// and the Lid property exposes it read-only.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid = 0;
		[TableColumn("Code", NotNull = true)]
		protected string code = string.Empty;
		[TableColumn("Name", NotNull = true)]
		protected string name = string.Empty;
		[TableColumn("Status", NotNull = true)]
		protected int status;
		[TableColumn("ParentLid", NotNull = true)]
		protected int parentLid;
		[TableColumn("OrganiazationTypeLid", NotNull = true)]
		protected int organiazationTypeLid;
		[TableColumn("DistrictLid", NotNull = true)]
		protected int districtLid;
		[TableColumn("Zip", NotNull = true)]
		protected string zip = string.Empty;
		[TableColumn("Address", NotNull = true)]
		protected string address = string.Empty;
		[TableColumn("Contactor", NotNull = true)]
		protected string contactor = string.Empty;
		[TableColumn("Phone", NotNull = true)]
		protected string phone = string.Empty;
		[TableColumn("LogoFile", NotNull = true)]
		protected string logoFile = string.Empty;
		[TableColumn("PictureFile", NotNull = true)]
		protected string pictureFile = string.Empty;
		[TableColumn("Description", NotNull = true)]
		protected string description = string.Empty;
		[TableColumn("IsAuthorised", NotNull = true)]
		protected int isAuthorised;
		/// <summary>
		/// The only column here declared NotNull = false, so null is a legal stored value, and the
		/// nullable type lets a row without an authorise time load as null.
		/// </summary>
		[TableColumn("AuthoriseTime", NotNull = false)]
		protected DateTime? authoriseTime = null;
		[TableColumn("StoreCertificate", NotNull = true)]
		protected string storeCertificate = string.Empty;
		[TableColumn("Creator", NotNull = true)]
		protected int creator;
		/// <summary>
		/// The DateTime.MinValue default only shows on instances built by the private constructor
		/// before their fields are set.
		/// </summary>
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime = DateTime.MinValue;
		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime = DateTime.MinValue;
		/// <summary>
		/// Marked with Concurrency, so Gentle treats this column as the row version; GetKey also
		/// adds it to the key when GentleSettings.ConcurrencyControl is true.
		/// </summary>
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;

		#region 构造函数

        /// <summary>
        /// Takes every column value in field order. Code and Name go through their setters and the
        /// rest go straight into fields; since those setters only assign, the effect is the same.
        /// </summary>
        public Organization(int lid, string code, string name, int status, 
				int parentLid, int organiazationTypeLid, int districtLid, 
				string zip, string address, string contactor, string phone, 
				string logoFile, string pictureFile, string description, 
				int isAuthorised, DateTime? authoriseTime, string storeCertificate, 
				int creator, DateTime createTime, 
				int lastEditor, DateTime lastEditTime, int version) 
			: base(true)
		{
			this.lid = lid;
			this.Code = code;
			this.Name = name;
			this.status = status;
			this.parentLid = parentLid;
			this.organiazationTypeLid = organiazationTypeLid;
			this.districtLid = districtLid;
			this.zip = zip;
			this.address = address;
			this.contactor = contactor;
			this.phone = phone;
			this.logoFile = logoFile;
			this.pictureFile = pictureFile;
			this.description = description;
			this.isAuthorised = isAuthorised;
			this.authoriseTime = authoriseTime;
			this.storeCertificate = storeCertificate;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		///This constructor is included for Gentle.NET.
		///Do not use this constructor in your code - use the other constructors.
		///</summary>
		private Organization() : base(true)
		{
		}

		#endregion

		#region 属性

        /// <summary>
        /// No setter: changing the key of an existing instance goes through SetNewPrimaryKey, which
        /// also resets IsPersisted.
        /// </summary>
        public int Lid
        {
            get { return lid; }
        }

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

        public int Status
        {
            get { return status; }
			set { status = value; }
        }

        public int ParentLid
        {
			get { return parentLid; }
			set { parentLid = value; }
        }

        public int OrganiazationTypeLid
        {
			get { return organiazationTypeLid; }
			set { organiazationTypeLid = value; }
        }

		public int DistrictLid
        {
			get { return districtLid; }
			set { districtLid = value; }
        }

		public string Zip
		{
			get { return zip; }
			set { zip = value; }
		}

		public string Address
		{
			get { return address; }
			set { address = value; }
		}

		public string Contactor
		{
			get { return contactor; }
			set { contactor = value; }
		}

		public string Phone
		{
			get { return phone; }
			set { phone = value; }
		}

        public string LogoFile
        {
			get { return logoFile; }
			set { logoFile = value; }
        }

        public string PictureFile
        {
			get { return pictureFile; }
			set { pictureFile = value; }
        }

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

        public int IsAuthorised
		{
			get { return isAuthorised; }
			set { isAuthorised = value; }
		}

        public DateTime? AuthoriseTime
        {
			get { return authoriseTime; }
			set { authoriseTime = value; }
        }

        public string StoreCertificate
        {
			get { return storeCertificate; }
			set { storeCertificate = value; }
        }

		/// <summary>
		/// These four audit properties override members of CommonDataEntity, so code handling the
		/// base type reads and sets them through these fields.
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

		public int Version
		{
			get { return version; }
			set { version = value; }
		}

		#endregion

		/// <summary>
		/// Builds a new instance through the private constructor and copies every field except the
		/// key, which comes from the argument; version, creator and the edit stamps carry over
		/// unchanged. For example, Copy(42) on the row with lid 7 gives an object with lid 42 and
		/// all other values of row 7.
		/// </summary>
		public Organization Copy(int lid)
		{
			Organization org = new Organization();
			org.lid = lid;
			org.code = this.code;
			org.name = this.name;
			org.status = this.status;
			org.parentLid = this.parentLid;
			org.organiazationTypeLid = this.organiazationTypeLid;
			org.districtLid = this.districtLid;
			org.zip = this.zip;
			org.address = this.address;
			org.contactor = this.contactor;
			org.phone = this.phone;
			org.logoFile = this.logoFile;
			org.pictureFile = this.pictureFile;
			org.description = this.description;
			org.isAuthorised = this.isAuthorised;
			org.authoriseTime = this.authoriseTime;
			org.storeCertificate = this.storeCertificate;
			org.creator = this.creator;
			org.createTime = this.createTime;
			org.lastEditor = this.lastEditor;
			org.lastEditTime = this.lastEditTime;
			org.version = this.version;

			return org;
		}

        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;

            // Clearing IsPersisted marks the object as not yet stored, so Gentle handles it as a
            // new row under the new lid rather than as an update of the old one.
            IsPersisted = false;
        }

		#region IPersistenceObject 成员

        public override Key GetKey()
		{
            Key key = new Key("Organizations", base.GetType(), true);
			key["lid"] = lid;
			// With concurrency control on, the key for lid 7 at version 3 holds both values, so an
			// operation by this key matches the row only while its version is still 3. With it
			// off, the key holds lid alone.
			if(GentleSettings.ConcurrencyControl)
			{
				key["version"] = version;
			}
			return key;
        }

		#endregion
	}
}
