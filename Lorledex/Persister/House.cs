/*
 * Maps each row of the House table onto one object: every field carries a Gentle column attribute
 * naming its column, with lid as the primary key and version as the concurrency column. Public
 * properties read and write the fields directly with no checks, and lid has no setter, so it
 * changes only through the constructor, Copy or SetNewPrimaryKey. Copy builds a fresh instance
 * that carries a caller-chosen key and every other field value. GetKey turns the current lid, and
 * version when concurrency control is switched on, into the Key that the persistence layer uses to
 * find this row.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	#region House
	/// <summary>
	/// 房产信息表
	/// </summary>
	[Serializable]
	[TableName("House")]
	public class House : CommonDataEntity, IDataRowVersion
	{
		#region Member Variables

		/// <summary>
		/// The primary key has no property setter, so code outside this class can change it only by
		/// calling SetNewPrimaryKey or by building a new object through Copy.
		/// </summary>
		[PrimaryKey]
		[TableColumn("Lid", NotNull = true)]
		protected int lid;

		
		[TableColumn("ClientLid", NotNull = true)]
		protected int clientLid;

		
		[TableColumn("OrganizationLid", NotNull = true)]
		protected int organizationLid;

		
		[TableColumn("BussinessType", NotNull = true)]
		protected int bussinessType;

		
		/// <summary>
		/// Instances made by the private parameterless constructor start with empty strings rather
		/// than null for these NotNull columns. The full constructor overwrites them with whatever
		/// it is passed, null included.
		/// </summary>
		[TableColumn("HouseNo", NotNull = true)]
		protected string houseNo = string.Empty;

		
		[TableColumn("Address", NotNull = true)]
		protected string address = string.Empty;

		
		[TableColumn("Structure", NotNull = true)]
		protected string structure = string.Empty;

		
		[TableColumn("BuildYear", NotNull = true)]
		protected int buildYear;

		
		[TableColumn("HouseArea", NotNull = true)]
		protected int houseArea;

		
		[TableColumn("HouseProperty", NotNull = true)]
		protected string houseProperty = string.Empty;

		
		[TableColumn("HouseFloor", NotNull = true)]
		protected string houseFloor = string.Empty;

		
		[TableColumn("HouseStyle", NotNull = true)]
		protected string houseStyle = string.Empty;

		
		[TableColumn("HouseFaces", NotNull = true)]
		protected string houseFaces = string.Empty;

		
		[TableColumn("HouseDecoration", NotNull = true)]
		protected string houseDecoration = string.Empty;

		
		[TableColumn("Price", NotNull = true)]
		protected decimal price;

		
		[TableColumn("PriceUnit", NotNull = true)]
		protected string priceUnit = string.Empty;

		
		[TableColumn("RegisterDate", NotNull = true)]
		protected DateTime registerDate;

		
		[TableColumn("RegisterLid", NotNull = true)]
		protected int registerLid;

		
		[TableColumn("Status", NotNull = true)]
		protected int status;

		
		[TableColumn("Remark", NotNull = true)]
		protected string remark = string.Empty;

		
		[TableColumn("Creator", NotNull = true)]
		protected int creator;

		
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime;

		
		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;

		
		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime;

		/// <summary>
		/// Marked as the concurrency column and included in GetKey only while
		/// GentleSettings.ConcurrencyControl is on. It stays writable through Version, so changing
		/// it changes which stored version a keyed operation names.
		/// </summary>
		[Concurrency]
		[TableColumn("Version", NotNull = true)]
		protected int version;

		#endregion
		
		#region Constructors
			
		/// <summary>
		/// This constructor should only be used my GentleNet internally.
		/// </summary>
		public House( int lid, int clientLid, int organizationLid, int bussinessType, string houseNo, string address, string structure, int buildYear, int houseArea, string houseProperty, string houseFloor, string houseStyle, string houseFaces, string houseDecoration, decimal price, string priceUnit, DateTime registerDate, int registerLid, int status, string remark, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version ) : base(true) 
		{
			// Each argument is stored as given, in column order, with no range or null checks.
			this.lid = lid;
			this.clientLid = clientLid;
			this.organizationLid = organizationLid;
			this.bussinessType = bussinessType;
			this.houseNo = houseNo;
			this.address = address;
			this.structure = structure;
			this.buildYear = buildYear;
			this.houseArea = houseArea;
			this.houseProperty = houseProperty;
			this.houseFloor = houseFloor;
			this.houseStyle = houseStyle;
			this.houseFaces = houseFaces;
			this.houseDecoration = houseDecoration;
			this.price = price;
			this.priceUnit = priceUnit;
			this.registerDate = registerDate;
			this.registerLid = registerLid;
			this.status = status;
			this.remark = remark;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		/// <summary>
		/// Used by Copy to get an empty instance whose fields it then fills one by one.
		/// </summary>
		private House() : base(true) {}
			

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Read-only here, because the key is replaced only through SetNewPrimaryKey, which also
		/// resets IsPersisted.
		/// </summary>
		public int Lid
		{
			get { return lid; }
		}
		
		public int ClientLid
		{
			get { return clientLid; }
			set {
				clientLid = value;
			}
		}
		
		public int OrganizationLid
		{
			get { return organizationLid; }
			set {
				organizationLid = value;
			}
		}
		
		public int BussinessType
		{
			get { return bussinessType; }
			set {
				bussinessType = value;
			}
		}
		
		public string HouseNo
		{
			get { return houseNo; }
			set {
				houseNo = value;
			}
		}
		
		public string Address
		{
			get { return address; }
			set {
				address = value;
			}
		}
		
		public string Structure
		{
			get { return structure; }
			set {
				structure = value;
			}
		}
		
		public int BuildYear
		{
			get { return buildYear; }
			set {
				buildYear = value;
			}
		}
		
		public int HouseArea
		{
			get { return houseArea; }
			set {
				houseArea = value;
			}
		}
		
		public string HouseProperty
		{
			get { return houseProperty; }
			set {
				houseProperty = value;
			}
		}
		
		public string HouseFloor
		{
			get { return houseFloor; }
			set {
				houseFloor = value;
			}
		}
		
		public string HouseStyle
		{
			get { return houseStyle; }
			set {
				houseStyle = value;
			}
		}
		
		public string HouseFaces
		{
			get { return houseFaces; }
			set {
				houseFaces = value;
			}
		}
		
		public string HouseDecoration
		{
			get { return houseDecoration; }
			set {
				houseDecoration = value;
			}
		}
		
		public decimal Price
		{
			get { return price; }
			set {
				price = value;
			}
		}
		
		public string PriceUnit
		{
			get { return priceUnit; }
			set {
				priceUnit = value;
			}
		}
		
		public DateTime RegisterDate
		{
			get { return registerDate; }
			set {
				registerDate = value;
			}
		}
		
		public int RegisterLid
		{
			get { return registerLid; }
			set {
				registerLid = value;
			}
		}
		
		public int Status
		{
			get { return status; }
			set {
				status = value;
			}
		}
		
		public string Remark
		{
			get { return remark; }
			set {
				remark = value;
			}
		}
		
		/// <summary>
		/// The four audit properties override members of CommonDataEntity, so code that works
		/// against the base type reads and writes these columns through House's own fields.
		/// </summary>
		public override int Creator
		{
			get { return creator; }
			set {
				creator = value;
			}
		}
		
		public override DateTime CreateTime
		{
			get { return createTime; }
			set {
				createTime = value;
			}
		}
		
		public override int LastEditor
		{
			get { return lastEditor; }
			set {
				lastEditor = value;
			}
		}
		
		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set {
				lastEditTime = value;
			}
		}
		
		/// <summary>
		/// The setter allows callers to align the version with a stored row before a keyed
		/// operation.
		/// </summary>
		public int Version
		{
			get { return version; }
			set {
				version = value;
			}
		}
		
		#endregion

		#region Interface Methods
		/// <summary>
		/// Returns a new object whose key is the argument and whose other fields equal this one's,
		/// version included. For example, Copy(42) on a house with lid 7 and version 3 gives lid 42
		/// and version 3. String fields share references, which is harmless because strings are
		/// immutable.
		/// </summary>
		public House Copy( int lid )
		{
			House copyObject = new House();

			copyObject.lid = lid;
			copyObject.clientLid = this.clientLid;
			copyObject.organizationLid = this.organizationLid;
			copyObject.bussinessType = this.bussinessType;
			copyObject.houseNo = this.houseNo;
			copyObject.address = this.address;
			copyObject.structure = this.structure;
			copyObject.buildYear = this.buildYear;
			copyObject.houseArea = this.houseArea;
			copyObject.houseProperty = this.houseProperty;
			copyObject.houseFloor = this.houseFloor;
			copyObject.houseStyle = this.houseStyle;
			copyObject.houseFaces = this.houseFaces;
			copyObject.houseDecoration = this.houseDecoration;
			copyObject.price = this.price;
			copyObject.priceUnit = this.priceUnit;
			copyObject.registerDate = this.registerDate;
			copyObject.registerLid = this.registerLid;
			copyObject.status = this.status;
			copyObject.remark = this.remark;
			copyObject.creator = this.creator;
			copyObject.createTime = this.createTime;
			copyObject.lastEditor = this.lastEditor;
			copyObject.lastEditTime = this.lastEditTime;
			copyObject.version = this.version;
			return copyObject;
		}
		/// <summary>
		/// Replaces the key and clears IsPersisted, so the object no longer counts as persisted
		/// under its new key.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}
		#endregion

		#region Key
		/// <summary>
		/// base.GetType() returns the runtime type, which is the same as this.GetType() because
		/// GetType is not virtual.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key( "House", base.GetType(), true );
			// The entry names are the lower-case field names, matching the "lid" that
			// HousePersister passes when it builds keys. Example: with lid 7 and version 3 the key
			// holds lid=7 and version=3 when concurrency control is on, and only lid=7 when it is
			// off.
			key["lid"] = this.lid;
			if ( GentleSettings.ConcurrencyControl )
				key["version"] = this.version;
			return key;
		}
		#endregion
	}
	#endregion
}
