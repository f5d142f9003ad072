/*
 * Maps the ComputerConfiguration table, which has one row per ComputerID. A row holds the
 * computer's name, settings for an ID card driver kept as strings, and audit columns recording who
 * created and last edited the row and when. The broker fetches or deletes a row by ComputerID. The
 * schema, derived from CommonDataSchemaBase, supplies bare and quoted column names and overrides
 * that base for the four audit columns. The Version column is marked for Gentle concurrency
 * control; GetKey adds it to the entity's key only while GentleSettings.ConcurrencyControl is on,
 * and the broker's own keys never include it.
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	/// <summary>
	/// Besides the entity base, this class implements IDataRowVersion; its table name must match
	/// the persister, the schema and GetKey.
	/// </summary>
	[Serializable]
	[TableName( "ComputerConfiguration" )]
	public class ComputerConfiguration : Lorledex.Framework.StringKeyEntity, IDataRowVersion
	{
		/// <summary>
		/// This is the only primary key and is read-only through ComputerID. It starts empty, so an
		/// instance made by the private constructor does not hold null here.
		/// </summary>
		[TableColumn("ComputerID", NotNull=true)]
		[PrimaryKey]
		protected string computerID = string.Empty; 

		[TableColumn("ComputerName", NotNull=true)]
		protected string computerName = string.Empty; 

		/// <summary>
		/// The IDCard fields are plain strings saved as given; nothing in this class loads, parses
		/// or checks them.
		/// </summary>
		[TableColumn("IDCardDriverName", NotNull=true)]
		protected string iDCardDriverName = string.Empty; 

		[TableColumn("IDCardAssemble", NotNull=true)]
		protected string iDCardAssemble = string.Empty; 

		[TableColumn("IDCardClassName", NotNull=true)]
		protected string iDCardClassName = string.Empty; 

		[TableColumn("IDCardDriverCert", NotNull=true)]
		protected string iDCardDriverCert = string.Empty; 

		[TableColumn("IDCardDriverConfig", NotNull=true)]
		protected string iDCardDriverConfig = string.Empty; 

		/// <summary>
		/// Creator, CreateTime, LastEditor and LastEditTime are ordinary settable columns that this
		/// class never fills itself; a DateTime left unset stays at DateTime.MinValue.
		/// </summary>
		[TableColumn("Creator", NotNull=true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;

		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;

		/// <summary>
		/// Concurrency marks this field as Gentle's row-version column. It can also be set through
		/// Version and is copied by Copy, so a copy carries the same version as its source.
		/// </summary>
		[Concurrency]
		[TableColumn("Version", NotNull=true)]
		protected int version;

		/// <summary>
		/// Takes every column, including the version, in column order, with no checks.
		/// </summary>
		public ComputerConfiguration(string computerID, string computerName, string iDCardDriverName, string iDCardAssemble, string iDCardClassName, string iDCardDriverCert, string iDCardDriverConfig, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base( true )
		{
			this.computerID = computerID;

			this.computerName = computerName;
			this.iDCardDriverName = iDCardDriverName;
			this.iDCardAssemble = iDCardAssemble;
			this.iDCardClassName = iDCardClassName;
			this.iDCardDriverCert = iDCardDriverCert;
			this.iDCardDriverConfig = iDCardDriverConfig;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		/// Copy uses this constructor to start an empty instance.
		/// </summary>
		private ComputerConfiguration( ) : base ( true )
		{
		}

		public string ComputerID
		{
			get	
			{ 
				return computerID;		
			}
		}


		public string ComputerName
		{
			get
			{
				return this.computerName; 
			}
			set
			{
				this.computerName = value;
			}
		}

		public string IDCardDriverName
		{
			get
			{
				return this.iDCardDriverName; 
			}
			set
			{
				this.iDCardDriverName = value;
			}
		}

		public string IDCardAssemble
		{
			get
			{
				return this.iDCardAssemble; 
			}
			set
			{
				this.iDCardAssemble = value;
			}
		}

		public string IDCardClassName
		{
			get
			{
				return this.iDCardClassName; 
			}
			set
			{
				this.iDCardClassName = value;
			}
		}

		public string IDCardDriverCert
		{
			get
			{
				return this.iDCardDriverCert; 
			}
			set
			{
				this.iDCardDriverCert = value;
			}
		}

		public string IDCardDriverConfig
		{
			get
			{
				return this.iDCardDriverConfig; 
			}
			set
			{
				this.iDCardDriverConfig = value;
			}
		}

		public int Creator
		{
			get
			{
				return this.creator; 
			}
			set
			{
				this.creator = value;
			}
		}

		public DateTime CreateTime
		{
			get
			{
				return this.createTime; 
			}
			set
			{
				this.createTime = value;
			}
		}

		public int LastEditor
		{
			get
			{
				return this.lastEditor; 
			}
			set
			{
				this.lastEditor = value;
			}
		}

		public DateTime LastEditTime
		{
			get
			{
				return this.lastEditTime; 
			}
			set
			{
				this.lastEditTime = value;
			}
		}

		public int Version
		{
			get
			{
				return this.version; 
			}
			set
			{
				this.version = value;
			}
		}

		/// <summary>
		/// Copies every non-key field, including the version and the audit fields, unchanged under
		/// the given ComputerID; unlike SetNewPrimaryKey, it clears no persistence flag.
		/// </summary>
		public ComputerConfiguration Copy( string computerID )
		{
			ComputerConfiguration copiedReuslt = new ComputerConfiguration( );
			copiedReuslt.computerID= computerID;

			copiedReuslt.computerName = computerName;
			copiedReuslt.iDCardDriverName = iDCardDriverName;
			copiedReuslt.iDCardAssemble = iDCardAssemble;
			copiedReuslt.iDCardClassName = iDCardClassName;
			copiedReuslt.iDCardDriverCert = iDCardDriverCert;
			copiedReuslt.iDCardDriverConfig = iDCardDriverConfig;
			copiedReuslt.creator = creator;
			copiedReuslt.createTime = createTime;
			copiedReuslt.lastEditor = lastEditor;
			copiedReuslt.lastEditTime = lastEditTime;
			copiedReuslt.version = version;
			return copiedReuslt;
		}

		#region PersistentEntity delegation
	
		/// <summary>
		/// 重置主主键，在从一个实体保存到另一个的时候会被用到
		/// </summary>
		public override void SetNewPrimaryKey(string computerID)
		{
			// Only the key changes; the version and audit fields keep their values. IsPersisted is
			// cleared so the entity no longer counts as stored under the new key.
			this.computerID = computerID;
			this.IsPersisted = false;
		}
		/// <summary>
		/// 得到在Broker的Cache中Key，其中包含了表的名字以及主键
		/// </summary>
		public override Key GetKey()
		{
			// The entry "computerID" is the field name, and it matches the name used by the
			// persister's Retrieve and Remove.
			Key key = new  Key( "ComputerConfiguration", this.GetType( ), true );
			key[ "computerID" ] = computerID;

			// When concurrency control is on, the version joins the key. Example: ComputerID "PC1"
			// at version 3 gives entries computerID = "PC1" and version = 3, so the same computer
			// at version 4 yields a different key; with control off, both give only computerID =
			// "PC1".
			if( GentleSettings.ConcurrencyControl )
			{
				key[ "version" ] = this.version;
			}
			return key;
		}

		#endregion Persistance Delegation
    
    }

    /// <summary>
    /// Every method here keys on ComputerID alone, without the version, whatever the
    /// ConcurrencyControl setting is.
    /// </summary>
    public class ComputerConfigurationPersister : PersistentBrokerBase< ComputerConfiguration >, IComputerConfigurationPersister
	{
		public override string TableName{ get{ return "ComputerConfiguration" ; }}

		public ComputerConfiguration	Retrieve ( string computerID )
		{
			// Uses the same type and entry name as the first entry that GetKey writes.
			Key key = new Key( typeof( ComputerConfiguration ) , true , "computerID" , computerID );
			return Retrieve( key );
		}

		public ComputerConfiguration	Retrieve ( string computerID, Transaction transaction )
		{
			Key key = new Key( typeof( ComputerConfiguration ) , true , "computerID" , computerID );
			return Retrieve( key, transaction );
		}

		public ResultObject	Remove ( string computerID )
		{
			Key key = new Key( typeof( ComputerConfiguration ) , true , "computerID" , computerID );
			return Remove( key );
		}

		public ResultObject	Remove ( string computerID, Transaction transaction )
		{
			Key key = new Key( typeof( ComputerConfiguration ) , true , "computerID" , computerID );
			return Remove( key, transaction );
		}
	}
} 
namespace Lorledex.Schema
{
	/// <summary>
	/// The audit columns override members of CommonDataSchemaBase, while the other columns are
	/// plain members added here.
	/// </summary>
	[Serializable()]
	public class ComputerConfigurationSchema:CommonDataSchemaBase
	{
		public override string TableName{ get{ return "ComputerConfiguration" ; }}

		public ComputerConfigurationSchema( string alias, IGentleProvider provider ) : base( alias , provider )
		{
		}
		public ComputerConfigurationSchema( string alias) : this( alias, null )
		{
		}
		public ComputerConfigurationSchema(): this( string.Empty, null )
		{
		}

		public string ComputerID
		{
			get	{ return "ComputerID"; }
		}
		public string ComputerName
		{
			get	{ return "ComputerName"; }
		}
		public string IDCardDriverName
		{
			get	{ return "IDCardDriverName"; }
		}
		public string IDCardAssemble
		{
			get	{ return "IDCardAssemble"; }
		}
		public string IDCardClassName
		{
			get	{ return "IDCardClassName"; }
		}
		public string IDCardDriverCert
		{
			get	{ return "IDCardDriverCert"; }
		}
		public string IDCardDriverConfig
		{
			get	{ return "IDCardDriverConfig"; }
		}
		/// <summary>
		/// This overrides the base member, and the string must equal the TableColumn name on the
		/// entity.
		/// </summary>
		public override string Creator
		{
			get	{ return "Creator"; }
		}
		public override string CreateTime
		{
			get	{ return "CreateTime"; }
		}
		public override string LastEditor
		{
			get	{ return "LastEditor"; }
		}
		public override string LastEditTime
		{
			get	{ return "LastEditTime"; }
		}
		/// <summary>
		/// Unlike the audit columns, this is not an override; it is declared only here.
		/// </summary>
		public string Version
		{
			get	{ return "Version"; }
		}



		/// <summary>
		/// needPrefix goes straight to QuoteField; the parameterless form below passes true.
		/// </summary>
		public string GetComputerID(bool needPrefix)
		{
			return QuoteField("ComputerID", needPrefix);
		}

		public string GetComputerID()
		{
			return GetComputerID(true);
		}
		public string GetComputerName(bool needPrefix)
		{
			return QuoteField("ComputerName", needPrefix);
		}

		public string GetComputerName()
		{
			return GetComputerName(true);
		}
		public string GetIDCardDriverName(bool needPrefix)
		{
			return QuoteField("IDCardDriverName", needPrefix);
		}

		public string GetIDCardDriverName()
		{
			return GetIDCardDriverName(true);
		}
		public string GetIDCardAssemble(bool needPrefix)
		{
			return QuoteField("IDCardAssemble", needPrefix);
		}

		public string GetIDCardAssemble()
		{
			return GetIDCardAssemble(true);
		}
		public string GetIDCardClassName(bool needPrefix)
		{
			return QuoteField("IDCardClassName", needPrefix);
		}

		public string GetIDCardClassName()
		{
			return GetIDCardClassName(true);
		}
		public string GetIDCardDriverCert(bool needPrefix)
		{
			return QuoteField("IDCardDriverCert", needPrefix);
		}

		public string GetIDCardDriverCert()
		{
			return GetIDCardDriverCert(true);
		}
		public string GetIDCardDriverConfig(bool needPrefix)
		{
			return QuoteField("IDCardDriverConfig", needPrefix);
		}

		public string GetIDCardDriverConfig()
		{
			return GetIDCardDriverConfig(true);
		}
		/// <summary>
		/// Overrides the base Get method for the audit column, so code written against
		/// CommonDataSchemaBase gets this table's quoted Creator name.
		/// </summary>
		public override string GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		public override string GetCreator()
		{
			return GetCreator(true);
		}
		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}
		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}
		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}
		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		/// <summary>
		/// Sets needPrefix to true, like the other parameterless Get methods.
		/// </summary>
		public string GetVersion()
		{
			return GetVersion(true);
		}
	}
}
