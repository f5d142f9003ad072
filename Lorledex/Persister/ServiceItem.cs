/*
 * Maps one row of the ServiceItems table, keyed by the integer Lid column, to an entity whose
 * fields are bound to columns by Gentle attributes. It also provides a broker that fetches and
 * deletes such rows by that key. The entity is built either from every column value or, through
 * the private constructor, by Copy. SetNewPrimaryKey and GetKey keep the key field and Gentle's
 * key in step. Each persister method turns an int into a Gentle Key for ServiceItem and hands it
 * to the inherited Retrieve or Remove, with or without the caller's transaction.
 */
namespace Lorledex.Persister
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;
	
	[Serializable()]
	[TableName("ServiceItems")]
	public class ServiceItem : IntKeyEntity
	{
		/// <summary>
		/// The only primary key column. It has no public setter, so after construction it changes
		/// only through SetNewPrimaryKey or in a Copy.
		/// </summary>
		[PrimaryKey]
		[TableColumn("Lid", NotNull=true)]
		protected int lid;
		[TableColumn("Xtype", NotNull=true)]
		protected int xtype;
		[TableColumn("Code", NotNull=true)]
		protected string code = string.Empty;
		[TableColumn("Name", NotNull=true)]
		protected string name = string.Empty;
		[TableColumn("BusinessMode", NotNull=true)]
		protected int businessMode;
		[TableColumn("ChargeMode", NotNull=true)]
		protected int chargeMode;
		[TableColumn("ChargeUnit", NotNull=true)]
		protected string chargeUnit = string.Empty;
		[TableColumn("TimeUnit", NotNull=true)]
		protected string timeUnit = string.Empty;
		[TableColumn("MonthlongType", NotNull=true)]
		protected int monthlongType;
		[TableColumn("HasHoliday", NotNull=true)]
		protected int hasHoliday;
		[TableColumn("Inactive", NotNull=true)]
		protected int inactive;

		public ServiceItem(int lid, int xtype, string code, string name, int businessMode, int chargeMode, string chargeUnit, string timeUnit, int monthlongType, int hasHoliday, int inactive) : base(true)
		{
			this.lid = lid;
			this.xtype = xtype;
			this.code = code;
			this.name = name;
			this.businessMode = businessMode;
			this.chargeMode = chargeMode;
			this.chargeUnit = chargeUnit;
			this.timeUnit = timeUnit;
			this.monthlongType = monthlongType;
			this.hasHoliday = hasHoliday;
			this.inactive = inactive;
		}
		
		/// <summary>
		/// Private, so only code in this class, such as Copy, can create an empty instance; the
		/// field initialisers leave its strings empty rather than null.
		/// </summary>
		private ServiceItem() : base(true)	{}
		
		public int Lid
		{
			get
			{
				return lid;
			}
		}
		public int Xtype
		{
			get
			{
				return xtype;
			}
			set
			{
				xtype = value;
			}
		}
		public string Code
		{
			get
			{
				return code;
			}
			set
			{
				code = value;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		public int BusinessMode
		{
			get
			{
				return businessMode;
			}
			set
			{
				businessMode = value;
			}
		}
		public int ChargeMode
		{
			get
			{
				return chargeMode;
			}
			set
			{
				chargeMode = value;
			}
		}
		public string ChargeUnit
		{
			get
			{
				return chargeUnit;
			}
			set
			{
				chargeUnit = value;
			}
		}
		public string TimeUnit
		{
			get
			{
				return timeUnit;
			}
			set
			{
				timeUnit = value;
			}
		}
		public int MonthlongType
		{
			get
			{
				return monthlongType;
			}
			set
			{
				monthlongType = value;
			}
		}
		public int HasHoliday
		{
			get
			{
				return hasHoliday;
			}
			set
			{
				hasHoliday = value;
			}
		}
		public int Inactive
		{
			get
			{
				return inactive;
			}
			set
			{
				inactive = value;
			}
		}
		/// <summary>
		/// Builds a duplicate under a new key: every column except lid is taken from this instance,
		/// so Copy(7) on an item with Code "A1" gives an item with Lid 7 and Code "A1". Later
		/// changes to either object's fields do not affect the other.
		/// </summary>
		public ServiceItem Copy(int lid)
		{
			ServiceItem erpServiceItem = new ServiceItem();
			erpServiceItem.lid = lid;
			erpServiceItem.xtype = xtype;
			erpServiceItem.code = code;
			erpServiceItem.name = name;
			erpServiceItem.businessMode = businessMode;
			erpServiceItem.chargeMode = chargeMode;
			erpServiceItem.chargeUnit = chargeUnit;
			erpServiceItem.timeUnit = timeUnit;
			erpServiceItem.monthlongType = monthlongType;
			erpServiceItem.hasHoliday = hasHoliday;
			erpServiceItem.inactive = inactive;
			return erpServiceItem;
		}

		/// <summary>
		/// Moves the entity to another key and clears IsPersisted, so the entity counts as not yet
		/// stored under that key rather than as the row it came from.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}
		
		/// <summary>
		/// The key entry is named after the field lid, not the column Lid, and it holds this one
		/// value only.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("ServiceItems", base.GetType(), true);
			key["lid"] = this.lid;
			return key;
		}
	}
	
	public class ServiceItemPersister : PersistentBrokerBase<ServiceItem>, IServiceItemPersister
	{
		public override string TableName
		{
			get
			{
				return @"ServiceItems";
			}
		}

		/// <summary>
		/// Both overloads build the same single-field key; the second passes the caller's
		/// transaction through to the inherited Retrieve.
		/// </summary>
		public ServiceItem Retrieve(int lid)
		{
			Key key = new Key(typeof(ServiceItem), true, "lid", lid);
			return base.Retrieve(key);
		}
		public ServiceItem Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(ServiceItem), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}
		/// <summary>
		/// Deletes by key alone and returns the inherited Remove's result unchanged; the overload
		/// below does the same within the caller's transaction.
		/// </summary>
		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(ServiceItem), true, "lid", lid);
			return base.Remove(key);
		}
		public ResultObject Remove(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(ServiceItem), true, "lid", lid);
			return base.Remove(key, transaction);
		}
	}
}
