/*
 * Maps one row of the OrderTraceLog table onto an object through Gentle attributes. The row holds
 * a text log entry tied to a contract lid, with creator, last-edit and version columns. The file
 * also defines a persister that fetches or deletes rows by lid. The entity builds its own Key in
 * GetKey and adds the version column when concurrency control is on, while the keys the persister
 * builds from a lid never carry version. Copy and SetNewPrimaryKey both give an object a different
 * lid, but only SetNewPrimaryKey clears IsPersisted.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;
using Lorledex.Persister;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for OrderTraceLog.
	/// </summary>
	[Serializable]
	[TableName("OrderTraceLog")]
	public class OrderTraceLog : CommonDataEntity, IDataRowVersion
	{
		#region Private Members

		/// <summary>
		/// Inside this class only the public constructor, Copy and SetNewPrimaryKey write the key,
		/// because the Lid property has no setter.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid;

		[TableColumn("ContractLid", NotNull = true)]
		protected int          contractLid;

		/// <summary>
		/// Starts as string.Empty, so an instance made through the private constructor holds an
		/// empty string rather than null in this NotNull column.
		/// </summary>
		[TableColumn("TraceLog", NotNull = true)]
		protected string traceLog = string.Empty;

		[TableColumn("Creator", NotNull = true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull = true)]
		protected System.DateTime createTime;

		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull = true)]
		protected System.DateTime lastEditTime;

		/// <summary>
		/// The Concurrency attribute marks this as the row-version column; GetKey puts it into the
		/// key only when GentleSettings.ConcurrencyControl is on.
		/// </summary>
		[TableColumn("Version", NotNull = true), Concurrency]
		protected int version;
		#endregion
		#region Constructors
		public OrderTraceLog(int lid, int contractLid, string traceLog, int creator, System.DateTime createTime, int lastEditor, System.DateTime lastEditTime, int version)
			:base(true)
		{
			this.lid = lid;
			this.contractLid = contractLid;
			this.traceLog = traceLog;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		// this to force use of constructor,
		// so default values are filled in correctly
		private OrderTraceLog() : base(true)
		{
		}
		#endregion

		public int          Lid                 { get { return lid; } }
		/** 
		 * /summary>
		 * /  虚列
		 * /value>System.Int32</value>
		 */
		public int          ContractLid
		{
			get { return contractLid; }
			set { contractLid = value; }
		}

		/** 
		 * /summary>
		 * /  Log消息内容
		 * /value>System.String</value>
		 */
		public string TraceLog {
			get { return traceLog; }
			set { traceLog = value; }
		}

		/** 
		 * /summary>
		 * Creator
		 * /  操作员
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
		/// Builds a new instance through the private constructor and assigns every field from this
		/// one except lid, which takes the argument. For example, Copy(42) on a row with lid 7 and
		/// version 3 yields lid 42 with version 3. IsPersisted is not touched here.
		/// </summary>
		public OrderTraceLog Copy(int lid)
		{
			OrderTraceLog t = new OrderTraceLog();
			t.lid = lid;
			t.contractLid = contractLid;
			t.traceLog = traceLog;
			t.creator = creator;
			t.createTime = createTime;
			t.lastEditor = lastEditor;
			t.lastEditTime = lastEditTime;
			t.version = version;
			return t;
		}

		/// <summary>
		/// Rekeys this same object and clears IsPersisted, so it no longer counts as the row
		/// already stored under its old lid.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}

		/// <summary>
		/// With ConcurrencyControl on, lid 7 and version 3 give a key holding both values; with it
		/// off, the key holds lid 7 alone.
		/// </summary>
		public override Key GetKey()
		{
			Key key;
			key = new Key("OrderTraceLog", this.GetType(), true);
			key["lid"] = lid;
			if(GentleSettings.ConcurrencyControl)
				key["version"] = version;
			return key;
		}
	} // End of OrderTraceLog

	public class OrderTraceLogPersister : PersistentBrokerBase<OrderTraceLog>, IOrderTraceLogPersister
	{
		/// <summary>
		/// This string, the TableName attribute and the table name passed in GetKey all name the
		/// same table and must change together.
		/// </summary>
		public override string TableName { get { return "OrderTraceLog"; } }


		#region Retrieve by Primary Key

		/// <summary>
		/// Retrieve the object by primary key.
		/// </summary>
		public OrderTraceLog Retrieve(int lid)
		{
			// This key is built from lid only and never includes version, whatever the concurrency
			// setting.
			Key key = new Key(typeof(OrderTraceLog), true, "lid", lid);
			return Retrieve(key);
		}

		/// <summary>
		/// Retrieve the object by primary key.
		/// </summary>
		public OrderTraceLog Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(OrderTraceLog), true, "lid", lid);
			return Retrieve(key, transaction);
		}
		#endregion

		
		#region Remove by Primary Key

		/// <summary>
		/// Remove by primary key.
		/// </summary>
		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(OrderTraceLog), true, "lid", lid);
			return Remove(key);
		}

		/// <summary>
		/// Remove by primary key.
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(OrderTraceLog), true, "lid", lid);
			return Remove(key, transaction);
		}
		#endregion

		public OrderTraceLogPersister() {}
	} // End of OrderTraceLogPersister
} // End of namespace
