/*
 * Maps rows of the PhoneNumberHistory table to objects that each record one phone number for some
 * object. The object is identified by an object type and id, and each row also holds a phone type,
 * the creator and the creation time. Rows are keyed by the integer Lid alone, and there is no
 * version column, so GetKey never adds one. The persister turns an id into a key and hands it to
 * its base class to look up or delete a row, inside or outside a given transaction.
 */
using System;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;    

namespace Lorledex.Persister
{
	#region PhoneNumberHistory Persistent
	/// <summary>
	/// Summary description for PhoneNumberHistory.
	/// </summary>
	[Serializable]
	[TableName("PhoneNumberHistory")]
	public class PhoneNumberHistory : IntKeyEntity
{
		#region Constructors

		public PhoneNumberHistory(int lid, int objectXtype, int objectLid, int phoneXtype, string phoneNumber, int creator, DateTime createTime) : base(true)
		{
			this.lid = lid;
			this.objectXtype = objectXtype;
			this.objectLid = objectLid;
			this.phoneXtype = phoneXtype;
			this.phoneNumber = phoneNumber;
			this.creator = creator;
			this.createTime = createTime;
		}

		#endregion

		#region private members

		/// <summary>
		/// Lid has only a getter, so after construction the id changes only through
		/// SetNewPrimaryKey or by making a Copy.
		/// </summary>
		[TableColumn("Lid", NotNull=true), PrimaryKey()]
		protected int lid;
		[TableColumn("ObjectXtype", NotNull=true)]
		protected int objectXtype;
		[TableColumn("ObjectLid", NotNull=true)]
		protected int objectLid;
		[TableColumn("PhoneXtype", NotNull=true)]
		protected int phoneXtype;
		[TableColumn("PhoneNumber", NotNull=true)]
		protected string phoneNumber = string.Empty;
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;

	#endregion

		#region Public methods

		public int Lid
		{
			get { return lid; }
		}

		/// <summary>
		/// 对象分类
		/// </summary>
		public int ObjectXtype
		{
			get { return objectXtype; }
			set { objectXtype = value; }
		}

		/// <summary>
		/// 匹配VisitXtype中的各个对象Lid
		/// </summary>
		public int ObjectLid
		{
			get { return objectLid; }
			set { objectLid = value; }
		}

		/// <summary>
		/// 电话分类
		/// </summary>
		public int PhoneXtype
		{
			get { return phoneXtype; }
			set { phoneXtype = value; }
		}

		/// <summary>
		/// 电话号码
		/// </summary>
		public string PhoneNumber
		{
			get { return phoneNumber; }
			set { phoneNumber = value; }
		}

		public int Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		public DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}

		/// <summary>
		/// Makes a separate object carrying every stored value except the id, which comes from the
		/// argument; Copy(7) on row 3 gives a row 7 with the same number, types, creator and time.
		/// </summary>
		public PhoneNumberHistory Copy(int lid)
		{
			PhoneNumberHistory phoneNumberHistory = new PhoneNumberHistory();
			phoneNumberHistory.lid = lid;
			phoneNumberHistory.objectXtype = this.objectXtype;
			phoneNumberHistory.objectLid = this.objectLid;
			phoneNumberHistory.phoneXtype = this.phoneXtype;
			phoneNumberHistory.phoneNumber = this.phoneNumber;
			phoneNumberHistory.creator = this.creator;
			phoneNumberHistory.createTime = this.createTime;
			return phoneNumberHistory;
		}

		private PhoneNumberHistory() : base(true)
		{
		}

		/// <summary>
		/// Besides swapping the id, clearing IsPersisted marks the object as not stored yet, so it
		/// no longer counts as the row it was read from.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			this.IsPersisted = false;
		}
        
		/// <summary>
		/// The key holds only "lid", the same name the persister's Retrieve and Remove use, so an
		/// entity's own key and one built from an id describe the same row.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("PhoneNumberHistory", this.GetType(), true);
			key["lid"] = this.lid;
			return key;
		}

	#endregion
}
	#endregion

	#region PhoneNumberHistoryPersister
	/// <summary>
	/// Summary description for PhoneNumberHistoryPersister.
	/// </summary>
	public class PhoneNumberHistoryPersister : PersistentBrokerBase<PhoneNumberHistory>, IPhoneNumberHistoryPersister
{
		public override string TableName { get { return "PhoneNumberHistory"; } }

		#region Public methods

		/// <summary>
		/// 获取指定的PhoneNumberHistory对象，如果不存在抛出Gentle.Framework.EntityNotFoundException
		/// </summary>
		/// <param name="lid"></param>
		/// <returns></returns>
		public PhoneNumberHistory Retrieve(int lid)
		{
			Key key = new Key(typeof(PhoneNumberHistory), true, "lid", lid);
			return base.Retrieve(key);
		}

		/// <summary>
		/// 获取指定的PhoneNumberHistory对象，如果不存在抛出Gentle.Framework.EntityNotFoundException
		/// </summary>
		/// <param name="lid"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public PhoneNumberHistory Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(PhoneNumberHistory), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		/// <summary>
		/// 按自然键删除对象
		/// </summary>
		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(PhoneNumberHistory), true, "lid", lid);
			return Remove(key);
		}

		/// <summary>
		/// 在指定的事务中按自然键删除对象
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction) 
		{
			Key key = new Key(typeof(PhoneNumberHistory), true, "lid", lid);
			return Remove(key, transaction);
		}
		#endregion
}
	#endregion
}
