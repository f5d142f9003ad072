/*
 * Maps rows of the ClientMoneyInOutDetail table to an entity. It also gives a broker that fetches
 * and deletes rows by GlobalID, and a schema that hands out the table's column names for building
 * queries. The entity keeps one field per column through Gentle's TableColumn attributes, and
 * GlobalID is its only primary key. The entity's GetKey and the persister's Retrieve and Remove
 * build their keys from the same entity type and the same "globalID" entry name, so a renamed key
 * has to change in all of them. The schema's column strings must likewise match the TableColumn
 * names on the entity.
 */
using System;

using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	/// <summary>
	/// The TableName value must equal the table name strings used in the persister, the schema and
	/// GetKey.
	/// </summary>
	[Serializable]
	[TableName( "ClientMoneyInOutDetail" )]
	public class ClientMoneyInOutDetail : Lorledex.Framework.StringKeyEntity
	{
		/// <summary>
		/// This is the only primary key. It starts as an empty string, so an entity built by the
		/// private constructor does not hold null here before a key is assigned.
		/// </summary>
		[TableColumn("GlobalID", NotNull=true)]
		[PrimaryKey]
		protected string globalID = string.Empty; 

		[TableColumn("Xtype", NotNull=true)]
		protected int xtype;

		[TableColumn("ClientLid", NotNull=true)]
		protected int clientLid;

		[TableColumn("RuningNumber", NotNull=true)]
		protected int runingNumber;

		[TableColumn("OccurTime", NotNull=true)]
		protected DateTime occurTime;

		[TableColumn("SubjectLid", NotNull=true)]
		protected int subjectLid;

		[TableColumn("PayWayLid", NotNull=true)]
		protected int payWayLid;

		[TableColumn("Amount", NotNull=true)]
		protected decimal amount;

		[TableColumn("OriginalMoney", NotNull=true)]
		protected decimal originalMoney;

		/// <summary>
		/// Starts empty for the same reason as globalID; the public constructor and the Remark
		/// setter replace it with whatever value they are given.
		/// </summary>
		[TableColumn("Remark", NotNull=true)]
		protected string remark = string.Empty; 

		[TableColumn("Creator", NotNull=true)]
		protected int creator;

		/// <summary>
		/// Fills every mapped field from the arguments, in column order, without checking any of
		/// them; after this the key changes only through Copy or SetNewPrimaryKey.
		/// </summary>
		public ClientMoneyInOutDetail(string globalID, int xtype, int clientLid, int runingNumber, DateTime occurTime, int subjectLid, int payWayLid, decimal amount, decimal originalMoney, string remark, int creator) : base( true )
		{
			this.globalID = globalID;

			this.xtype = xtype;
			this.clientLid = clientLid;
			this.runingNumber = runingNumber;
			this.occurTime = occurTime;
			this.subjectLid = subjectLid;
			this.payWayLid = payWayLid;
			this.amount = amount;
			this.originalMoney = originalMoney;
			this.remark = remark;
			this.creator = creator;
		}

		/// <summary>
		/// Because this constructor is private, outside code must supply every column; Copy uses it
		/// to start an empty instance and then fills the fields directly.
		/// </summary>
		private ClientMoneyInOutDetail( ) : base ( true )
		{
		}

		/// <summary>
		/// There is no setter, so the key is changed through SetNewPrimaryKey, which also clears
		/// IsPersisted.
		/// </summary>
		public string GlobalID
		{
			get	
			{ 
				return globalID;		
			}
		}


		public int Xtype
		{
			get
			{
				return this.xtype; 
			}
			set
			{
				this.xtype = value;
			}
		}

		public int ClientLid
		{
			get
			{
				return this.clientLid; 
			}
			set
			{
				this.clientLid = value;
			}
		}

		public int RuningNumber
		{
			get
			{
				return this.runingNumber; 
			}
			set
			{
				this.runingNumber = value;
			}
		}

		public DateTime OccurTime
		{
			get
			{
				return this.occurTime; 
			}
			set
			{
				this.occurTime = value;
			}
		}

		public int SubjectLid
		{
			get
			{
				return this.subjectLid; 
			}
			set
			{
				this.subjectLid = value;
			}
		}

		public int PayWayLid
		{
			get
			{
				return this.payWayLid; 
			}
			set
			{
				this.payWayLid = value;
			}
		}

		public decimal Amount
		{
			get
			{
				return this.amount; 
			}
			set
			{
				this.amount = value;
			}
		}

		public decimal OriginalMoney
		{
			get
			{
				return this.originalMoney; 
			}
			set
			{
				this.originalMoney = value;
			}
		}

		public string Remark
		{
			get
			{
				return this.remark; 
			}
			set
			{
				this.remark = value;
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

		/// <summary>
		/// Builds a new entity under the given key and copies every other field from this one; the
		/// original is left unchanged. Unlike SetNewPrimaryKey, it does not set IsPersisted, so the
		/// copy keeps whatever state the base constructor gives it. The strings are shared
		/// references, which causes no problem because .NET strings are immutable.
		/// </summary>
		public ClientMoneyInOutDetail Copy( string globalID )
		{
			ClientMoneyInOutDetail copiedReuslt = new ClientMoneyInOutDetail( );
			copiedReuslt.globalID= globalID;

			copiedReuslt.xtype = xtype;
			copiedReuslt.clientLid = clientLid;
			copiedReuslt.runingNumber = runingNumber;
			copiedReuslt.occurTime = occurTime;
			copiedReuslt.subjectLid = subjectLid;
			copiedReuslt.payWayLid = payWayLid;
			copiedReuslt.amount = amount;
			copiedReuslt.originalMoney = originalMoney;
			copiedReuslt.remark = remark;
			copiedReuslt.creator = creator;
			return copiedReuslt;
		}

		#region PersistentEntity delegation
	
		/// <summary>
		/// 重置主主键，在从一个实体保存到另一个的时候会被用到
		/// </summary>
		public override void SetNewPrimaryKey(string globalID)
		{
			// The key is swapped first and then IsPersisted is cleared, because the entity now
			// carries a key under which it has not been saved.
			this.globalID = globalID;
			this.IsPersisted = false;
		}
		/// <summary>
		/// 得到在Broker的Cache中Key，其中包含了表的名字以及主键
		/// </summary>
		public override Key GetKey()
		{
			// The first argument must equal the TableName value. The entry name "globalID" is the
			// field name, not the column name "GlobalID", and it matches the name the persister
			// uses. Example: an entity with GlobalID "A1" yields a key for table
			// ClientMoneyInOutDetail that holds globalID = "A1".
			Key key = new  Key( "ClientMoneyInOutDetail", this.GetType( ), true );
			key[ "globalID" ] = globalID;

			return key;
		}

		#endregion Persistance Delegation
    
    }

    /// <summary>
    /// Each method of this typed broker turns a GlobalID into a Key and hands it to the matching
    /// PersistentBrokerBase overload, so the lookup and delete work is done in the base class.
    /// </summary>
    public class ClientMoneyInOutDetailPersister : PersistentBrokerBase< ClientMoneyInOutDetail >, IClientMoneyInOutDetailPersister
	{
		/// <summary>
		/// Must stay equal to the entity's TableName attribute.
		/// </summary>
		public override string TableName{ get{ return "ClientMoneyInOutDetail" ; }}

		public ClientMoneyInOutDetail	Retrieve ( string globalID )
		{
			// Uses the same entity type and "globalID" entry name as GetKey, so a lookup here and
			// an entity's own key describe the same row.
			Key key = new Key( typeof( ClientMoneyInOutDetail ) , true , "globalID" , globalID );
			return Retrieve( key );
		}

		/// <summary>
		/// Builds the same key as the single-argument overload but passes the caller's transaction
		/// to the base Retrieve.
		/// </summary>
		public ClientMoneyInOutDetail	Retrieve ( string globalID, Transaction transaction )
		{
			Key key = new Key( typeof( ClientMoneyInOutDetail ) , true , "globalID" , globalID );
			return Retrieve( key, transaction );
		}

		/// <summary>
		/// Returns whatever ResultObject the base Remove reports; this method adds no checks of its
		/// own.
		/// </summary>
		public ResultObject	Remove ( string globalID )
		{
			Key key = new Key( typeof( ClientMoneyInOutDetail ) , true , "globalID" , globalID );
			return Remove( key );
		}

		/// <summary>
		/// The transactional form of Remove, so the delete can be grouped with other work in the
		/// same transaction.
		/// </summary>
		public ResultObject	Remove ( string globalID, Transaction transaction )
		{
			Key key = new Key( typeof( ClientMoneyInOutDetail ) , true , "globalID" , globalID );
			return Remove( key, transaction );
		}
	}
} 
namespace Lorledex.Schema
{
	/// <summary>
	/// The plain properties give bare column names, and the Get methods give the same names passed
	/// through SchemaBase.QuoteField.
	/// </summary>
	[Serializable()]
	public class ClientMoneyInOutDetailSchema:SchemaBase
	{
		public override string TableName{ get{ return "ClientMoneyInOutDetail" ; }}

		/// <summary>
		/// The alias and provider go to SchemaBase unchanged. The one-argument constructor chains
		/// here with a null provider, and the parameterless one chains with an empty alias and a
		/// null provider.
		/// </summary>
		public ClientMoneyInOutDetailSchema( string alias, IGentleProvider provider ) : base( alias , provider )
		{
		}
		public ClientMoneyInOutDetailSchema( string alias) : this( alias, null )
		{
		}
		public ClientMoneyInOutDetailSchema(): this( string.Empty, null )
		{
		}

		/// <summary>
		/// Returns the bare column name with no quoting or alias, unlike GetGlobalID, which passes
		/// the name through QuoteField.
		/// </summary>
		public string GlobalID
		{
			get	{ return "GlobalID"; }
		}
		public string Xtype
		{
			get	{ return "Xtype"; }
		}
		public string ClientLid
		{
			get	{ return "ClientLid"; }
		}
		public string RuningNumber
		{
			get	{ return "RuningNumber"; }
		}
		public string OccurTime
		{
			get	{ return "OccurTime"; }
		}
		public string SubjectLid
		{
			get	{ return "SubjectLid"; }
		}
		public string PayWayLid
		{
			get	{ return "PayWayLid"; }
		}
		public string Amount
		{
			get	{ return "Amount"; }
		}
		public string OriginalMoney
		{
			get	{ return "OriginalMoney"; }
		}
		public string Remark
		{
			get	{ return "Remark"; }
		}
		public string Creator
		{
			get	{ return "Creator"; }
		}



		/// <summary>
		/// needPrefix is passed straight to QuoteField, which decides how the prefix and quoting
		/// are applied.
		/// </summary>
		public string GetGlobalID(bool needPrefix)
		{
			return QuoteField("GlobalID", needPrefix);
		}

		/// <summary>
		/// Sets needPrefix to true; every parameterless Get method in this schema follows the same
		/// pattern.
		/// </summary>
		public string GetGlobalID()
		{
			return GetGlobalID(true);
		}
		public string GetXtype(bool needPrefix)
		{
			return QuoteField("Xtype", needPrefix);
		}

		public string GetXtype()
		{
			return GetXtype(true);
		}
		public string GetClientLid(bool needPrefix)
		{
			return QuoteField("ClientLid", needPrefix);
		}

		public string GetClientLid()
		{
			return GetClientLid(true);
		}
		public string GetRuningNumber(bool needPrefix)
		{
			return QuoteField("RuningNumber", needPrefix);
		}

		public string GetRuningNumber()
		{
			return GetRuningNumber(true);
		}
		public string GetOccurTime(bool needPrefix)
		{
			return QuoteField("OccurTime", needPrefix);
		}

		public string GetOccurTime()
		{
			return GetOccurTime(true);
		}
		public string GetSubjectLid(bool needPrefix)
		{
			return QuoteField("SubjectLid", needPrefix);
		}

		public string GetSubjectLid()
		{
			return GetSubjectLid(true);
		}
		public string GetPayWayLid(bool needPrefix)
		{
			return QuoteField("PayWayLid", needPrefix);
		}

		public string GetPayWayLid()
		{
			return GetPayWayLid(true);
		}
		public string GetAmount(bool needPrefix)
		{
			return QuoteField("Amount", needPrefix);
		}

		public string GetAmount()
		{
			return GetAmount(true);
		}
		public string GetOriginalMoney(bool needPrefix)
		{
			return QuoteField("OriginalMoney", needPrefix);
		}

		public string GetOriginalMoney()
		{
			return GetOriginalMoney(true);
		}
		public string GetRemark(bool needPrefix)
		{
			return QuoteField("Remark", needPrefix);
		}

		public string GetRemark()
		{
			return GetRemark(true);
		}
		public string GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		/// <summary>
		/// Each column has a bare-name property plus a pair of Get methods, so adding a column to
		/// the entity means adding all three here.
		/// </summary>
		public string GetCreator()
		{
			return GetCreator(true);
		}
	}
}
