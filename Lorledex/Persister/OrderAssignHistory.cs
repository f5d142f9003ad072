using System;
using Lorledex.Framework;
using Gentle.Framework;
using Lorledex.Schema;
using Lorledex.Persister;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for OrderAssignHistory.
	/// </summary>
	[Serializable]
	[TableName("OrderAssignHistory")]
	public class OrderAssignHistory : IntKeyEntity
	{
		#region Private Members

		/// <summary>
		/// The primary key is the only column GetKey and the broker use to find a row.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
		protected int lid;

		[TableColumn("ContractLid", NotNull = true)]
		protected int          contractLid;

		[TableColumn("AssignedStoreLid", NotNull = true)]
		protected int          assignedStoreLid;

		[TableColumn("AssignedHandlerLid", NotNull = true)]
		protected int          assignedHandlerLid;

		[TableColumn("Creator", NotNull = true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull = true)]
		protected System.DateTime createTime;
		#endregion
		#region Constructors
		/// <summary>
		/// Sets up a loaded record in one call; Lid is fixed here and afterwards changes only
		/// through SetNewPrimaryKey or Copy.
		/// </summary>
		public OrderAssignHistory(int lid, int contractLid, int assignedStoreLid, int assignedHandlerLid, int creator, System.DateTime createTime)
			:base(true)
		{
			this.lid = lid;
			this.contractLid = contractLid;
			this.assignedStoreLid = assignedStoreLid;
			this.assignedHandlerLid = assignedHandlerLid;
			this.creator = creator;
			this.createTime = createTime;
		}

		// this to force use of constructor,
		// so default values are filled in correctly
		private OrderAssignHistory() : base(true)
		{
		}
		#endregion

		/// <summary>
		/// Read-only so the key cannot drift away from the stored row without IsPersisted being
		/// reset.
		/// </summary>
		public int          Lid                 { get { return lid; } }
		public int          ContractLid
		{
			get { return contractLid; }
			set { contractLid = value; }
		}

		/** 
		 * /summary>
		 * The lid of the store to be assigned 
		 * /value>System.Int32</value>
		 */
		public int          AssignedStoreLid
		{
			get { return assignedStoreLid; }
			set { assignedStoreLid = value; }
		}

		/** 
		 * /summary>
		 * the lid of the employee(handler) to be assigned 
		 * /value>System.Int32</value>
		 */
		public int          AssignedHandlerLid
		{
			get { return assignedHandlerLid; }
			set { assignedHandlerLid = value; }
		}

		public int Creator {
			get { return creator; }
			set { creator = value; }
		}

		public System.DateTime CreateTime {
			get { return createTime; }
			set { createTime = value; }
		}

		/// <summary>
		/// Duplicates every field under the given key. The copy goes through the private
		/// constructor, so it is built the same way as a loaded record apart from the key.
		/// </summary>
		public OrderAssignHistory Copy(int lid)
		{
			OrderAssignHistory t = new OrderAssignHistory();
			t.lid = lid;
			t.contractLid = contractLid;
			t.assignedStoreLid = assignedStoreLid;
			t.assignedHandlerLid = assignedHandlerLid;
			t.creator = creator;
			t.createTime = createTime;
			return t;
		}

		/// <summary>
		/// Clearing IsPersisted makes the next save insert a new row under the new key instead of
		/// updating the old one.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}

		/// <summary>
		/// The key holds only "lid"; this table has no version column, so there is no concurrency
		/// check on save or delete.
		/// </summary>
		public override Key GetKey()
		{
			Key key;
			key = new Key("OrderAssignHistory", this.GetType(), true);
			key["lid"] = lid;
			return key;
		}
	} // End of OrderAssignHistory

	/// <summary>
	/// Broker for OrderAssignHistory rows; each method wraps the int key in a Key and hands it to
	/// the generic base.
	/// </summary>
	public class OrderAssignHistoryPersister : PersistentBrokerBase<OrderAssignHistory>, IOrderAssignHistoryPersister
	{
		public override string TableName { get { return "OrderAssignHistory"; } }


		#region Retrieve by Primary Key

		/// <summary>
		/// Retrieve the object by primary key.
		/// </summary>
		public OrderAssignHistory Retrieve(int lid)
		{
			// The key field name "lid" must match the one GetKey uses, or lookups would not find
			// the row.
			Key key = new Key(typeof(OrderAssignHistory), true, "lid", lid);
			return Retrieve(key);
		}

		/// <summary>
		/// Retrieve the object by primary key.
		/// </summary>
		public OrderAssignHistory Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(OrderAssignHistory), true, "lid", lid);
			return Retrieve(key, transaction);
		}
		#endregion

		
		#region Remove by Primary Key

		/// <summary>
		/// Remove by primary key.
		/// </summary>
		public ResultObject Remove(int lid)
		{
			// Deletes by key alone, with no version check.
			Key key = new Key(typeof(OrderAssignHistory), true, "lid", lid);
			return Remove(key);
		}

		/// <summary>
		/// Remove by primary key.
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(OrderAssignHistory), true, "lid", lid);
			return Remove(key, transaction);
		}
		#endregion

		public OrderAssignHistoryPersister() {}
	} // End of OrderAssignHistoryPersister
} // End of namespace
