/*
 * Maps one row of the SMGateway table to an object through the Gentle attributes on its fields,
 * and exposes each column as a property. Lid is the integer primary key and Version is the
 * concurrency column, and GetKey builds the row's key from them. Instances come from the full
 * constructor or from Copy, which starts from the private parameterless constructor and then fills
 * every field. MaxMessageLength and MaxMobilesCount are the only nullable columns, so they are
 * held as Nullable<int> and a null value stands for a null column value.
 */
namespace Lorledex.Persister
{
	#region Namespaces
	#region Using directives

	using System;

	using Lorledex.Framework;

	using Gentle.Framework;

	#endregion
	#endregion
	
	#region Schema Declaration

	/// <summary>
	/// Each protected field carries a TableColumn attribute naming its column. These names must
	/// agree with the table and with the column-name strings in SMGatewaySchema.
	/// </summary>
	[Serializable]
	[TableName("SMGateway")]
	public class SMGateway : CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Integer primary key. The key entry built by GetKey and by the persister's lookups is
		/// named "lid", after this field, not "Lid", after the column.
		/// </summary>
		[TableColumn("Lid", NotNull=true), PrimaryKey]
		protected int lid;
		/// <summary>
		/// 网关名称
		/// </summary>
		[TableColumn("GatewayName", NotNull=true)]
		protected string gatewayName = String.Empty;
		/// <summary>
		/// 公司编号
		/// </summary>
		[TableColumn("CompanyID", NotNull=true)]
		protected string companyID = String.Empty;
		/// <summary>
		/// 用户名称
		/// </summary>
		[TableColumn("UserName", NotNull=true)]
		protected string userName = String.Empty;
		/// <summary>
		/// 密码
		/// </summary>
		[TableColumn("Password", NotNull=true)]
		protected string password = String.Empty;
		/// <summary>
		/// 子账号
		/// </summary>
		[TableColumn("ChildAccountID", NotNull=true)]
		protected string childAccountID = String.Empty;
		/// <summary>
		/// 网关地址
		/// </summary>
		[TableColumn("GatewayURL", NotNull=true)]
		protected string gatewayURL = String.Empty;
		/// <summary>
		/// 编码方式
		/// </summary>
		[TableColumn("Encoding", NotNull=true)]
		protected string encoding = String.Empty;
		/// <summary>
		/// 实现程序集路径
		/// </summary>
		[TableColumn("AssemblePath", NotNull=true)]
		protected string assemblePath = String.Empty;
		/// <summary>
		/// 实现程序集类名
		/// </summary>
		[TableColumn("ClassName", NotNull=true)]
		protected string className = String.Empty;
		/// <summary>
		/// 单次下发字节长度
		/// </summary>
		[TableColumn("MaxMessageLength", NotNull=false)]
		protected Nullable<int> maxMessageLength;
		/// <summary>
		/// 每次最大手机数量
		/// </summary>
		[TableColumn("MaxMobilesCount", NotNull=false)]
		protected Nullable<int> maxMobilesCount;
		/// <summary>
		/// 证书标记
		/// </summary>
		[TableColumn("GatewayCert", NotNull=true)]
		protected string gatewayCert = String.Empty;
		/// <summary>
		/// 使用
		/// </summary>
		[TableColumn("Inactive", NotNull=true)]
		protected int inactive;
		/// <summary>
		/// 短信签名
		/// </summary>
		[TableColumn("MessageSuffix", NotNull=true)]
		protected string messageSuffix = String.Empty;
		/// <summary>
		/// 短信签名长度
		/// </summary>
		[TableColumn("SuffixLength", NotNull=true)]
		protected int suffixLength;	
		#region 沿用的属性
		
		/// <summary>
		/// Audit columns. The overriding properties further down expose them to the
		/// CommonDataEntity base as Creator, CreateTime, LastEditor and LastEditTime.
		/// </summary>
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
		
		#endregion
        
		#region 在Framework升级到1.1后增加的属性

		/// <summary>
		/// Marked with Gentle's Concurrency attribute. GetKey adds it to the key only while
		/// GentleSettings.ConcurrencyControl is on, so with that setting off the key is lid alone.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]
		protected int version;	
        
		#endregion		
		#region Constructors		
		
        /// <summary>
        /// Create Constructor
        /// </summary>
        public SMGateway(int lid, string gatewayName, string companyID, string userName, string password, string childAccountID, string gatewayURL, string encoding, 
				string assemblePath, string className, Nullable<int> maxMessageLength, Nullable<int> maxMobilesCount, string gatewayCert, int inactive, string messageSuffix, 
				int suffixLength, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
        {
			// Every argument is stored as given, with no checks, so a null string goes in as null.
			// The String.Empty initializers on the fields only matter for instances made by the
			// private constructor.
			this.lid = lid;
			this.gatewayName = gatewayName;
			this.companyID = companyID;
			this.userName = userName;
			this.password = password;
			this.childAccountID = childAccountID;
			this.gatewayURL = gatewayURL;
			this.encoding = encoding;
			this.assemblePath = assemblePath;
			this.className = className;
			this.maxMessageLength = maxMessageLength;
			this.maxMobilesCount = maxMobilesCount;
			this.gatewayCert = gatewayCert;
			this.inactive = inactive;
			this.messageSuffix = messageSuffix;
			this.suffixLength = suffixLength;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
            // version and lastEditTime are assigned in the reverse of their parameter order. Each
            // assignment is independent, so the order has no effect.
            this.version = version;
            this.lastEditTime = lastEditTime;
        }
		
		/// <summary>
		/// Copy uses this to get a blank instance. Because it is private, code outside this class
		/// can only build an SMGateway through the full constructor.
		/// </summary>
		private SMGateway() : base(true) {}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Read-only. lid changes only through the constructor, Copy or SetNewPrimaryKey.
		/// </summary>
		public int Lid
		{
			get { return lid; }
		}
		public string GatewayName
		{
			get { return gatewayName; }
			set { gatewayName = value; }
		}
		public string CompanyID
		{
			get { return companyID; }
			set { companyID = value; }
		}
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}
		public string Password
		{
			get { return password; }
			set { password = value; }
		}
		public string ChildAccountID
		{
			get { return childAccountID; }
			set { childAccountID = value; }
		}
		public string GatewayURL
		{
			get { return gatewayURL; }
			set { gatewayURL = value; }
		}
		public string Encoding
		{
			get { return encoding; }
			set { encoding = value; }
		}
		public string AssemblePath
		{
			get { return assemblePath; }
			set { assemblePath = value; }
		}
		public string ClassName
		{
			get { return className; }
			set { className = value; }
		}
		public Nullable<int> MaxMessageLength
		{
			get { return maxMessageLength; }
			set { maxMessageLength = value; }
		}
		public Nullable<int> MaxMobilesCount
		{
			get { return maxMobilesCount; }
			set { maxMobilesCount = value; }
		}
		public string GatewayCert
		{
			get { return gatewayCert; }
			set { gatewayCert = value; }
		}
		public int Inactive
		{
			get { return inactive; }
			set { inactive = value; }
		}
		public string MessageSuffix
		{
			get { return messageSuffix; }
			set { messageSuffix = value; }
		}
		public int SuffixLength
		{
			get { return suffixLength; }
			set { suffixLength = value; }
		}
				#region 沿用的属性				

		/// <summary>
		/// Overrides the audit members of CommonDataEntity so that the base reads and writes this
		/// class's own fields.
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
				#endregion		
				#region 在Framework升级到1.1后增加的属性
		/// <summary>
		/// Has a public setter, so a caller can change the value that GetKey includes when
		/// concurrency control is on.
		/// </summary>
		public int Version
		{
			get { return version; }
			set { version = value; }
		}			
				#endregion		
		#endregion
		
		#region Extended Methods
		
		/// <summary>
		/// Returns a new object with every field taken from this one except lid, which comes from
		/// the argument. version and the audit fields are copied as they are, so Copy(42) on a row
		/// with Version 3 gives lid 42 and Version 3. String fields share the same immutable string
		/// instances.
		/// </summary>
		public SMGateway Copy(int lid)
		{		
			SMGateway target = new SMGateway();
			target.lid = lid;
			target.gatewayName = this.gatewayName;
			target.companyID = this.companyID;
			target.userName = this.userName;
			target.password = this.password;
			target.childAccountID = this.childAccountID;
			target.gatewayURL = this.gatewayURL;
			target.encoding = this.encoding;
			target.assemblePath = this.assemblePath;
			target.className = this.className;
			target.maxMessageLength = this.maxMessageLength;
			target.maxMobilesCount = this.maxMobilesCount;
			target.gatewayCert = this.gatewayCert;
			target.inactive = this.inactive;
			target.messageSuffix = this.messageSuffix;
			target.suffixLength = this.suffixLength;
			target.creator = this.creator;
			target.createTime = this.createTime;
			target.lastEditor = this.lastEditor;
			target.lastEditTime = this.lastEditTime;
			target.version = this.version;
			
			return target;				
		}

		/// <summary>
		/// Unlike the Lid property, this lets the key change. It also clears IsPersisted, so the
		/// object is no longer flagged as stored under a key.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{	
			this.lid = lid;
            this.IsPersisted = false;
		}
		
		/// <summary>
		/// Builds a Gentle key for table "SMGateway" and this runtime type. It holds "lid", plus
		/// "version" only when GentleSettings.ConcurrencyControl is true. For example, lid 7 and
		/// version 2 give {lid=7, version=2} with control on and {lid=7} with it off.
		/// </summary>
		public override Gentle.Framework.Key GetKey()
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key("SMGateway", this.GetType(), true);
			key["lid"] = this.lid;
			if (Gentle.Framework.GentleSettings.ConcurrencyControl)
			{
				key["version"] = this.version;
			}
			return key;
		}		
		#endregion
	}
    
	#endregion
}
