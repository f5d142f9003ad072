/*
 * Maps one row of the RentalItems table to an object through Gentle attributes. Each protected
 * field carries a TableColumn attribute naming its column, and the public properties read and
 * write those fields. Lid is the primary key and has no setter, so it changes only through the
 * constructor, Copy or SetNewPrimaryKey. Version carries the Concurrency attribute, and GetKey
 * adds it to the row key only while GentleSettings.ConcurrencyControl is on. Copy clones an item
 * under another key; SetNewPrimaryKey re-keys this item and marks it as not yet stored.
 */
using Gentle.Framework;
using System;
using System.Security.Cryptography;

using Lorledex.Framework;

namespace Lorledex.Persister {
	/// <summary>
	/// RentalItem 数据实体
	/// </summary>
	[Serializable]
	[TableName("RentalItems")]
	public class RentalItem : CommonDataEntity, IDataRowVersion {
		[TableColumn("Lid", NotNull=true), PrimaryKey]
		protected int lid;

		[TableColumn("ForegiftPrice", NotNull=true)]
		protected decimal foregiftPrice;

		[TableColumn("ChargeMode", NotNull=true)]
		protected int chargeMode;

		[TableColumn("RentalPrice", NotNull=true)]
		protected decimal rentalPrice;

		[TableColumn("Inactive", NotNull=true)]
		protected int inactive;

		[TableColumn("Creator", NotNull=true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;

		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;

		/// <summary>
		/// Row version column. When concurrency control is on, GetKey puts this value into the key,
		/// so the value held here has to match the stored row for that key to match it.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]
		protected int version;

		/// <summary>
		/// The string columns start as empty strings rather than null. The public constructor and
		/// Copy overwrite them with whatever value they are given, null included.
		/// </summary>
		[TableColumn("Code", NotNull=true)]
		protected string code = string.Empty;

		[TableColumn("Name", NotNull=true)]
		protected string name = string.Empty;

		[TableColumn("ItemUnit", NotNull=true)]
		protected string itemUnit = string.Empty;

		[TableColumn("ChargeUnit", NotNull=true)]
		protected string chargeUnit = string.Empty;

		[TableColumn("TimeUnit", NotNull=true)]
		protected string timeUnit = string.Empty;

		/// <summary>
		/// The parameters run in a different order from the field declarations: foregiftPrice comes
		/// after itemUnit, and code and name come first. Neighbouring parameters often share a type
		/// (the string units, the ints for mode, flag and creator), so swapped positional arguments
		/// still compile.
		/// </summary>
		public RentalItem(int lid, string code, string name, string itemUnit, decimal foregiftPrice, int chargeMode, string chargeUnit, decimal rentalPrice, string timeUnit, int inactive, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true){
			this.lid = lid;
			this.code = code;
			this.name = name;
			this.itemUnit = itemUnit;
			this.foregiftPrice = foregiftPrice;
			this.chargeMode = chargeMode;
			this.chargeUnit = chargeUnit;
			this.rentalPrice = rentalPrice;
			this.timeUnit = timeUnit;
			this.inactive = inactive;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		/// Copy uses this to get an empty instance before it assigns every field.
		/// </summary>
		private RentalItem() : base(true){}

		public int Lid {
			get { return lid; }
		}

		/// <summary>
		/// 租赁编码
		/// </summary>
		public string Code {
			get { return code; }
			set { code = value; }
		}

		/// <summary>
		/// 租赁名称
		/// </summary>
		public string Name {
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// 物品单位
		/// </summary>
		public string ItemUnit {
			get { return itemUnit; }
			set { itemUnit = value; }
		}

		/// <summary>
		/// 押金单价
		/// </summary>
		public decimal ForegiftPrice {
			get { return foregiftPrice; }
			set { foregiftPrice = value; }
		}

		/// <summary>
		/// 计费模式
		/// </summary>
		public int ChargeMode {
			get { return chargeMode; }
			set { chargeMode = value; }
		}

		/// <summary>
		/// 租赁单位
		/// </summary>
		public string ChargeUnit {
			get { return chargeUnit; }
			set { chargeUnit = value; }
		}

		/// <summary>
		/// 租赁单价
		/// </summary>
		public decimal RentalPrice {
			get { return rentalPrice; }
			set { rentalPrice = value; }
		}

		/// <summary>
		/// 计时单位
		/// </summary>
		public string TimeUnit {
			get { return timeUnit; }
			set { timeUnit = value; }
		}

		/// <summary>
		/// 是否有效
		/// </summary>
		public int Inactive {
			get { return inactive; }
			set { inactive = value; }
		}

		public override int Creator {
			get { return creator; }
			set { creator = value; }
		}

		public override DateTime CreateTime {
			get { return createTime; }
			set { createTime = value; }
		}

		public override int LastEditor {
			get { return lastEditor; }
			set { lastEditor = value; }
		}

		/// <summary>
		/// 最后修改时间
		/// </summary>
		public override DateTime LastEditTime {
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}

		public int Version {
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// Returns a new instance whose fields all equal this one's, except lid, which takes the
		/// argument. Version and the audit fields are copied unchanged. For example, Copy(42) on an
		/// item with lid 7 and version 3 gives lid 42 and version 3. IsPersisted is not touched
		/// here, so the copy keeps whatever the private constructor leaves it as.
		/// </summary>
		public RentalItem Copy(int lid){
			RentalItem target = new RentalItem();
			target.lid = lid;
			target.code = this.code;
			target.name = this.name;
			target.itemUnit = this.itemUnit;
			target.foregiftPrice = this.foregiftPrice;
			target.chargeMode = this.chargeMode;
			target.chargeUnit = this.chargeUnit;
			target.rentalPrice = this.rentalPrice;
			target.timeUnit = this.timeUnit;
			target.inactive = this.inactive;
			target.creator = this.creator;
			target.createTime = this.createTime;
			target.lastEditor = this.lastEditor;
			target.lastEditTime = this.lastEditTime;
			target.version = this.version;
			return target;
		}

		/// <summary>
		/// Clearing IsPersisted makes a later persist treat the entity as not yet stored under the
		/// new key, instead of as the row it was loaded from.
		/// </summary>
		public override void SetNewPrimaryKey(int lid) {
			this.lid = lid;
			IsPersisted = false;
		}

		/// <summary>
		/// Always puts lid in the key, and adds version only when GentleSettings.ConcurrencyControl
		/// is true. For example, lid 7 with version 3 gives lid=7 and version=3, or just lid=7 when
		/// concurrency control is off.
		/// </summary>
		public override Key GetKey() {
			Key key;

			key = new Key("RentalItems", this.GetType(), true);
			key["lid"] = lid;

			if (GentleSettings.ConcurrencyControl) {
				key["version"] = version;
			}

			return key;
		}
	}
}
