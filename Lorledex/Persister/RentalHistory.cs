/*
 * Maps rows of the RentalHistory table to objects that each describe one rental. A row holds
 * organization and hospital ids, a rental number and item, a rental amount, foregift price with
 * foregift payable and paid, and start and return times. It also holds price and money charged,
 * foregift to give back, a state code, a remark and audit fields. The Version column is marked
 * with the Concurrency attribute, and the entity's key carries that version whenever
 * GentleSettings.ConcurrencyControl is on. The persister builds keys from the id alone and passes
 * them to its base class to fetch or delete one row, optionally inside a caller's transaction.
 */
using System;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;    

namespace Lorledex.Persister
{
	#region RentalHistory Persistent
	/// <summary>
	/// Summary description for RentalHistory.
	/// </summary>
	[Serializable]
	[TableName("RentalHistory")]
	public class RentalHistory : CommonDataEntity, IDataRowVersion
{
		#region Constructors

		/// <summary>
		/// Takes every column in table order and stores each value as given, with no checks; the
		/// six nullable arguments may be null for the columns that allow it.
		/// </summary>
		public RentalHistory(int lid, 
                                                int organizationLid, 
                                                int hospitalLid, 
                                                string rentalNumber, 
                                                int rentalItemLid, 
                                                decimal rentalAmount, 
                                                decimal foregiftPrice, 
                                                decimal payableForegift, 
                                                decimal paidForegift, 
                                                DateTime startTime, 
                                                DateTime? returnTime, 
                                                decimal? timeAmount, 
                                                decimal rentalPrice, 
                                                decimal? payableMoney, 
                                                decimal? paidMoney, 
                                                decimal? payableReturnForegift, 
                                                decimal? paidReturnForegift, 
                                                int rentalState, 
                                                string remark, 
                                                int creator, 
                                                DateTime createTime, 
                                                int lastEditor, 
                                                DateTime lastEditTime, 
                                                int version) : base(true)
		{
			this.lid = lid;
			this.organizationLid = organizationLid;
			this.hospitalLid = hospitalLid;
			this.rentalNumber = rentalNumber;
			this.rentalItemLid = rentalItemLid;
			this.rentalAmount = rentalAmount;
			this.foregiftPrice = foregiftPrice;
			this.payableForegift = payableForegift;
			this.paidForegift = paidForegift;
			this.startTime = startTime;
			this.returnTime = returnTime;
			this.timeAmount = timeAmount;
			this.rentalPrice = rentalPrice;
			this.payableMoney = payableMoney;
			this.paidMoney = paidMoney;
			this.payableReturnForegift = payableReturnForegift;
			this.paidReturnForegift = paidReturnForegift;
			this.rentalState = rentalState;
			this.remark = remark;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		#endregion

		#region private members

		/// <summary>
		/// Lid is exposed read-only, so the id is set by the constructor, Copy or SetNewPrimaryKey
		/// and has no public setter.
		/// </summary>
		[TableColumn("Lid", NotNull=true), PrimaryKey()]
		protected int lid;
		[TableColumn("OrganizationLid", NotNull=true)]
		protected int organizationLid;
		[TableColumn("HospitalLid", NotNull=true)]
		protected int hospitalLid;
		[TableColumn("RentalNumber", NotNull=true)]
		protected string rentalNumber = string.Empty;
		[TableColumn("RentalItemLid", NotNull=true)]
		protected int rentalItemLid;
		[TableColumn("RentalAmount", NotNull=true)]
		protected decimal rentalAmount;
		[TableColumn("ForegiftPrice", NotNull=true)]
		protected decimal foregiftPrice;
		[TableColumn("PayableForegift", NotNull=true)]
		protected decimal payableForegift;
		[TableColumn("PaidForegift", NotNull=true)]
		protected decimal paidForegift;
		[TableColumn("StartTime", NotNull=true)]
		protected DateTime startTime;
		/// <summary>
		/// Six fields, from here through paidReturnForegift but skipping rentalPrice, are nullable
		/// and map to NotNull=false columns; every other column is marked NotNull=true.
		/// </summary>
		[TableColumn("ReturnTime", NotNull=false)]
		protected DateTime? returnTime;
		[TableColumn("TimeAmount", NotNull=false)]
		protected decimal? timeAmount;
		[TableColumn("RentalPrice", NotNull=true)]
		protected decimal rentalPrice;
		[TableColumn("PayableMoney", NotNull=false)]
		protected decimal? payableMoney;
		[TableColumn("PaidMoney", NotNull=false)]
		protected decimal? paidMoney;
		[TableColumn("PayableReturnForegift", NotNull=false)]
		protected decimal? payableReturnForegift;
		[TableColumn("PaidReturnForegift", NotNull=false)]
		protected decimal? paidReturnForegift;
		[TableColumn("RentalState", NotNull=true)]
		protected int rentalState;
		/// <summary>
		/// Starts as an empty string, as does rentalNumber, but the public constructor and Copy
		/// overwrite it with whatever value they are given.
		/// </summary>
		[TableColumn("Remark", NotNull=true)]
		protected string remark = string.Empty;
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
		/// <summary>
		/// The Concurrency attribute marks this as the row-version column, which GetKey adds to the
		/// key when concurrency control is on.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency()]
		protected int version;

	#endregion

		#region Public methods

		public int Lid
		{
			get { return lid; }
		}

		public int OrganizationLid
		{
			get { return organizationLid; }
			set { organizationLid = value; }
		}

		public int HospitalLid
		{
			get { return hospitalLid; }
			set { hospitalLid = value; }
		}

		public string RentalNumber
		{
			get { return rentalNumber; }
			set { rentalNumber = value; }
		}

		public int RentalItemLid
		{
			get { return rentalItemLid; }
			set { rentalItemLid = value; }
		}

		public decimal RentalAmount
		{
			get { return rentalAmount; }
			set { rentalAmount = value; }
		}

		public decimal ForegiftPrice
		{
			get { return foregiftPrice; }
			set { foregiftPrice = value; }
		}

		public decimal PayableForegift
		{
			get { return payableForegift; }
			set { payableForegift = value; }
		}

		public decimal PaidForegift
		{
			get { return paidForegift; }
			set { paidForegift = value; }
		}

		public DateTime StartTime
		{
			get { return startTime; }
			set { startTime = value; }
		}

		public DateTime? ReturnTime
		{
			get { return returnTime; }
			set { returnTime = value; }
		}

		public decimal? TimeAmount
		{
			get { return timeAmount; }
			set { timeAmount = value; }
		}

		public decimal RentalPrice
		{
			get { return rentalPrice; }
			set { rentalPrice = value; }
		}

		public decimal? PayableMoney
		{
			get { return payableMoney; }
			set { payableMoney = value; }
		}

		public decimal? PaidMoney
		{
			get { return paidMoney; }
			set { paidMoney = value; }
		}

		public decimal? PayableReturnForegift
		{
			get { return payableReturnForegift; }
			set { payableReturnForegift = value; }
		}

		public decimal? PaidReturnForegift
		{
			get { return paidReturnForegift; }
			set { paidReturnForegift = value; }
		}

		/// <summary>
		/// 0 正在租赁 1全额退还 2欠款退还 3赔款退
		/// </summary>
		public int RentalState
		{
			get { return rentalState; }
			set { rentalState = value; }
		}

		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}

		/// <summary>
		/// These four audit members override CommonDataEntity, so code using the base type reads
		/// and writes this object's Creator, CreateTime, LastEditor and LastEditTime columns.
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

		/// <summary>
		/// Publicly settable, and any change here changes the version GetKey puts in the key.
		/// </summary>
		public int Version
		{
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// Copies every value but the id, including version, so with concurrency control on the
		/// copy's key holds the source's version; Copy(9) of row 4 at version 2 yields a key of lid
		/// 9 and version 2.
		/// </summary>
		public RentalHistory Copy(int lid)
		{
			RentalHistory rentalHistory = new RentalHistory();
			rentalHistory.lid = lid;
			rentalHistory.organizationLid = this.organizationLid;
			rentalHistory.hospitalLid = this.hospitalLid;
			rentalHistory.rentalNumber = this.rentalNumber;
			rentalHistory.rentalItemLid = this.rentalItemLid;
			rentalHistory.rentalAmount = this.rentalAmount;
			rentalHistory.foregiftPrice = this.foregiftPrice;
			rentalHistory.payableForegift = this.payableForegift;
			rentalHistory.paidForegift = this.paidForegift;
			rentalHistory.startTime = this.startTime;
			rentalHistory.returnTime = this.returnTime;
			rentalHistory.timeAmount = this.timeAmount;
			rentalHistory.rentalPrice = this.rentalPrice;
			rentalHistory.payableMoney = this.payableMoney;
			rentalHistory.paidMoney = this.paidMoney;
			rentalHistory.payableReturnForegift = this.payableReturnForegift;
			rentalHistory.paidReturnForegift = this.paidReturnForegift;
			rentalHistory.rentalState = this.rentalState;
			rentalHistory.remark = this.remark;
			rentalHistory.creator = this.creator;
			rentalHistory.createTime = this.createTime;
			rentalHistory.lastEditor = this.lastEditor;
			rentalHistory.lastEditTime = this.lastEditTime;
			rentalHistory.version = this.version;
			return rentalHistory;
		}

		private RentalHistory() : base(true)
		{
		}

		/// <summary>
		/// Clearing IsPersisted along with the new id marks the object as not stored yet, so it no
		/// longer counts as the row it was read from; version is left as it was.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}
        
		public override Key GetKey()
		{
			Key key = new Key("RentalHistory", this.GetType(), true);
			key["lid"] = this.lid;
			// The setting is read on each call, so an object with lid 42 and version 3 yields a
			// key of lid 42 alone when it is off and lid 42 with version 3 when it is on.
			if (GentleSettings.ConcurrencyControl)
			{
				key["version"] = this.version;
			}

			return key;
		}

	#endregion
}
	#endregion

	#region RentalHistoryPersister
	/// <summary>
	/// Summary description for RentalHistoryPersister.
	/// </summary>
	public class RentalHistoryPersister : PersistentBrokerBase<RentalHistory>, IRentalHistoryPersister
{
		public override string TableName { get { return "RentalHistory"; } }

		#region Public methods

		/// <summary>
		/// 获取指定的RentalHistory对象，如果不存在抛出Gentle.Framework.EntityNotFoundException
		/// </summary>
		/// <param name="lid"></param>
		/// <returns></returns>
		public RentalHistory Retrieve(int lid)
		{
			// Unlike GetKey, this key never holds a version, whatever the concurrency setting, so
			// only the id goes into the lookup key.
			Key key = new Key(typeof(RentalHistory), true, "lid", lid);
			return base.Retrieve(key);
		}

		/// <summary>
		/// 获取指定的RentalHistory对象，如果不存在抛出Gentle.Framework.EntityNotFoundException
		/// </summary>
		/// <param name="lid"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public RentalHistory Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(RentalHistory), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		/// <summary>
		/// 按自然键删除对象
		/// </summary>
		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(RentalHistory), true, "lid", lid);
			return Remove(key);
		}

		/// <summary>
		/// 在指定的事务中按自然键删除对象
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction) 
		{
			// Uses the same id-only key as Retrieve and passes the caller's transaction, so the
			// delete joins that transaction's work.
			Key key = new Key(typeof(RentalHistory), true, "lid", lid);
			return Remove(key, transaction);
		}
		#endregion
}
	#endregion
}
