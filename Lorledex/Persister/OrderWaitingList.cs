/*
 * Maps one row of the OrderWaitingList table onto an object through Gentle attributes. The row
 * holds lids for an order, a worker and a forman; an interview date, place and two times; int
 * result and status codes; a comment; and creator, edit and version columns. A persister in the
 * same file retrieves or removes rows by lid alone, while the entity's own GetKey also adds
 * version when concurrency control is on. New instances come from the public constructor or from
 * Copy, and SetNewPrimaryKey rekeys an existing object and clears IsPersisted.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;
using Lorledex.Persister;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for OrderWaitingList.
	/// </summary>
	[Serializable]
	[TableName("OrderWaitingList")]
	public class OrderWaitingList : CommonDataEntity, IDataRowVersion
	{
		#region Private Members

		/// <summary>
		/// Inside this class only the public constructor, Copy and SetNewPrimaryKey write the key,
		/// because the Lid property has no setter.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid;

		[TableColumn("OrderLid", NotNull = true)]
		protected int          orderLid;

		[TableColumn("WorkerLid", NotNull = true)]
		protected int          workerLid;

		[TableColumn("FormanLid", NotNull = true)]
		protected int          formanLid;

		/// <summary>
		/// NotNull = false together with Nullable&lt;DateTime&gt;. InterviewDate, InterviewTime1
		/// and InterviewTime2 are the only columns of this table allowed to hold no value, and a
		/// null passes unchanged through the constructor, the properties and Copy.
		/// </summary>
		[TableColumn("InterviewDate", NotNull = false)]
		protected System.Nullable<System.DateTime> interviewDate;

		/// <summary>
		/// Starts as string.Empty, as comment does, so an instance from the private constructor
		/// holds an empty string rather than null in these NotNull text columns.
		/// </summary>
		[TableColumn("InterviewAddress", NotNull = true)]
		protected string interviewAddress = string.Empty;

		[TableColumn("InterviewTime1", NotNull = false)]
		protected System.Nullable<System.DateTime> interviewTime1;

		[TableColumn("InterviewTime2", NotNull = false)]
		protected System.Nullable<System.DateTime> interviewTime2;

		/// <summary>
		/// InterviewResult and status are plain int codes; nothing in this class limits their range
		/// or gives them meaning.
		/// </summary>
		[TableColumn("InterviewResult", NotNull = true)]
		protected int interviewResult;

		[TableColumn("Status", NotNull = true)]
		protected int status;

		[TableColumn("Comment", NotNull = true)]
		protected string comment = string.Empty;

		[TableColumn("Creator", NotNull = true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull = true)]
		protected System.DateTime createTime;

		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull = true)]
		protected System.DateTime lastEditTime;

		/// <summary>
		/// Row-version column marked for Gentle's concurrency handling; GetKey includes it only
		/// when GentleSettings.ConcurrencyControl is on.
		/// </summary>
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;
		#endregion
		#region Constructors
		/// <summary>
		/// Assigns all sixteen columns straight from the arguments in declaration order, with no
		/// defaults. Callers therefore supply the version and both audit timestamps themselves.
		/// </summary>
		public OrderWaitingList(int lid, int orderLid, int workerLid, int formanLid, System.Nullable<System.DateTime> interviewDate, string interviewAddress, System.Nullable<System.DateTime> interviewTime1, System.Nullable<System.DateTime> interviewTime2, int interviewResult, int status, string comment, int creator, System.DateTime createTime, int lastEditor, System.DateTime lastEditTime, int version)
			:base(true)
		{
			this.lid = lid;
			this.orderLid = orderLid;
			this.workerLid = workerLid;
			this.formanLid = formanLid;
			this.interviewDate = interviewDate;
			this.interviewAddress = interviewAddress;
			this.interviewTime1 = interviewTime1;
			this.interviewTime2 = interviewTime2;
			this.interviewResult = interviewResult;
			this.status = status;
			this.comment = comment;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		// this to force use of constructor,
		// so default values are filled in correctly
		private OrderWaitingList() : base(true)
		{
		}
		#endregion

		public int          Lid                 { get { return lid; } }
		/** 
		 * /summary>
		 * /  虚列A
		 * /value>System.Int32</value>
		 */
		public int          OrderLid
		{
			get { return orderLid; }
			set { orderLid = value; }
		}

		/** 
		 * /summary>
		 * /  ヘルパーさんの虚列
		 * /value>System.Int32</value>
		 */
		public int          WorkerLid
		{
			get { return workerLid; }
			set { workerLid = value; }
		}

		/** 
		 * /summary>
		 * /  施設のフォーマンの虚列B
		 * /value>System.Int32</value>
		 */
		public int          FormanLid
		{
			get { return formanLid; }
			set { formanLid = value; }
		}

		/** 
		 * /summary>
		 * /  面接期日
		 * /value>System.Nullable<System.DateTime></value>
		 */
		public System.Nullable<System.DateTime> InterviewDate {
			get { return interviewDate; }
			set { interviewDate = value; }
		}

		/** 
		 * /summary>
		 * /  面接場所
		 * /value>System.String</value>
		 */
		public string InterviewAddress {
			get { return interviewAddress; }
			set { interviewAddress = value; }
		}

		/** 
		 * /summary>
		 * /  面接開始時間
		 * /value>System.Nullable<System.DateTime></value>
		 */
		public System.Nullable<System.DateTime> InterviewTime1 {
			get { return interviewTime1; }
			set { interviewTime1 = value; }
		}

		/** 
		 * /summary>
		 * /  面接終了時間
		 * /value>System.Nullable<System.DateTime></value>
		 */
		public System.Nullable<System.DateTime> InterviewTime2 {
			get { return interviewTime2; }
			set { interviewTime2 = value; }
		}

		/** 
		 * /summary>
		 * /  面接結果
		 * /value>System.Int32</value>
		 */
		public int InterviewResult {
			get { return interviewResult; }
			set { interviewResult = value; }
		}

		/** 
		 * /summary>
		 * /  処理状態
		 * /value>System.Int32</value>
		 */
		public int Status {
			get { return status; }
			set { status = value; }
		}

		/** 
		 * /summary>
		 * /  備考
		 * /value>System.String</value>
		 */
		public string Comment {
			get { return comment; }
			set { comment = value; }
		}

		/** 
		 * /summary>
		 * Creator
		 * /  操作員
		 * /value>System.Int32</value>
		 */
		public override int Creator {
			get { return creator; }
			set { creator = value; }
		}

		/** 
		 * /summary>
		 * CreateTime
		 * /  创建时间日期
		 * /value>System.DateTime</value>
		 */
		public override System.DateTime CreateTime {
			get { return createTime; }
			set { createTime = value; }
		}

		/** 
		 * /summary>
		 * LastEditor
		 * /  最后编辑人
		 * /value>System.Int32</value>
		 */
		public override int LastEditor {
			get { return lastEditor; }
			set { lastEditor = value; }
		}

		/** 
		 * /summary>
		 * LastEditTime
		 * /  编辑时间日期
		 * /value>System.DateTime</value>
		 */
		public override System.DateTime LastEditTime {
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}

		/** 
		 * /summary>
		 * Version
		 * /  数据库行版本 行级锁
		 * /value>System.Int32</value>
		 */
		public int Version {
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// Creates an instance through the private constructor and assigns every field except lid
		/// from this object. For example, Copy(42) on a row with lid 7, status 2 and a null
		/// InterviewTime2 gives lid 42, status 2 and a null InterviewTime2. IsPersisted is left as
		/// the new instance has it.
		/// </summary>
		public OrderWaitingList Copy(int lid)
		{
			OrderWaitingList t = new OrderWaitingList();
			t.lid = lid;
			t.orderLid = orderLid;
			t.workerLid = workerLid;
			t.formanLid = formanLid;
			t.interviewDate = interviewDate;
			t.interviewAddress = interviewAddress;
			t.interviewTime1 = interviewTime1;
			t.interviewTime2 = interviewTime2;
			t.interviewResult = interviewResult;
			t.status = status;
			t.comment = comment;
			t.creator = creator;
			t.createTime = createTime;
			t.lastEditor = lastEditor;
			t.lastEditTime = lastEditTime;
			t.version = version;
			return t;
		}

		/// <summary>
		/// Changes the key of this object in place and clears IsPersisted, so it no longer counts
		/// as the stored row under its old lid.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}

		/// <summary>
		/// The key names the table and the runtime type. For lid 5 and version 2 it holds lid 5 and
		/// version 2 when ConcurrencyControl is on, and lid 5 alone otherwise.
		/// </summary>
		public override Key GetKey()
		{
			Key key;
			key = new Key("OrderWaitingList", this.GetType(), true);
			key["lid"] = lid;
			if(GentleSettings.ConcurrencyControl)
				key["version"] = version;
			return key;
		}
	} // End of OrderWaitingList

	public class OrderWaitingListPersister : PersistentBrokerBase<OrderWaitingList>, IOrderWaitingListPersister
	{
		/// <summary>
		/// This string, the entity's TableName attribute and the table name in GetKey all name the
		/// same table and must change together.
		/// </summary>
		public override string TableName { get { return "OrderWaitingList"; } }


		#region Retrieve by Primary Key

		/// <summary>
		/// Retrieve the object by primary key.
		/// </summary>
		public OrderWaitingList Retrieve(int lid)
		{
			// This key holds lid only and never version, so retrieval here does not depend on the
			// concurrency setting.
			Key key = new Key(typeof(OrderWaitingList), true, "lid", lid);
			return Retrieve(key);
		}

		/// <summary>
		/// Retrieve the object by primary key.
		/// </summary>
		public OrderWaitingList Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(OrderWaitingList), true, "lid", lid);
			// The caller's transaction is passed on unchanged, so the read runs inside it.
			return Retrieve(key, transaction);
		}
		#endregion

		
		#region Remove by Primary Key

		/// <summary>
		/// Remove by primary key.
		/// </summary>
		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(OrderWaitingList), true, "lid", lid);
			return Remove(key);
		}

		/// <summary>
		/// Remove by primary key.
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Same lid-only key as in the overload above; the transaction is handed on to the base
			// Remove.
			Key key = new Key(typeof(OrderWaitingList), true, "lid", lid);
			return Remove(key, transaction);
		}
		#endregion

		public OrderWaitingListPersister() {}
	} // End of OrderWaitingListPersister
} // End of namespace
