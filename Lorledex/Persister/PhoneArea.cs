/*
 * Maps rows of the PhoneAreas table, each keyed by a text area code and holding a city, to
 * PhoneArea objects. It also provides a persister that fetches or deletes one row by that code.
 * The entity's GetKey and the persister's methods build their keys under the same "code" name.
 * Code has no setter, so a row's code changes only through Copy or SetNewPrimaryKey.
 */
using System;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;    

namespace Lorledex.Persister
{
	#region PhoneArea Persistent
	/// <summary>
	/// Summary description for PhoneArea.
	/// </summary>
	[Serializable]
	[TableName("PhoneAreas")]
	public class PhoneArea : StringKeyEntity
{
		#region Constructors

		public PhoneArea(string code, string city) : base(true)
		{
			this.code = code;
			this.city = city;
		}

		#endregion

		#region private members

		[TableColumn("Code", NotNull=true), PrimaryKey()]
		protected string code = string.Empty;
		[TableColumn("City", NotNull=true)]
		protected string city = string.Empty;

	#endregion

		#region Public methods

		/// <summary>
		/// 电话区域编码
		/// </summary>
		public string Code
		{
			get { return code; }
		}

		/// <summary>
		/// 城市
		/// </summary>
		public string City
		{
			get { return city; }
			set { city = value; }
		}

		/// <summary>
		/// Returns a new object with this city under the given code and leaves the source
		/// unchanged; Copy("021") on area "010" gives a second object with the same city and code
		/// "021".
		/// </summary>
		public PhoneArea Copy(string code)
		{
			PhoneArea phoneArea = new PhoneArea();
			phoneArea.code = code;
			phoneArea.city = this.city;
			return phoneArea;
		}

		private PhoneArea() : base(true)
		{
		}

		/// <summary>
		/// Clearing IsPersisted along with the new code marks the object as not stored yet, so it
		/// no longer counts as the row it was read from.
		/// </summary>
		public override void SetNewPrimaryKey(string code)
		{
			this.code = code;
			this.IsPersisted = false;
		}
        
		public override Key GetKey()
		{
			Key key = new Key("PhoneAreas", this.GetType(), true);
			key["code"] = this.code;
			return key;
		}

	#endregion
}
	#endregion

	#region PhoneAreaPersister
	/// <summary>
	/// Summary description for PhoneAreaPersister.
	/// </summary>
	public class PhoneAreaPersister : PersistentBrokerBase<PhoneArea>, IPhoneAreaPersister
{
		public override string TableName { get { return "PhoneAreas"; } }

		#region Public methods

		/// <summary>
		/// 获取指定的PhoneArea对象，如果不存在抛出Gentle.Framework.EntityNotFoundException
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		public PhoneArea Retrieve(string code)
		{
			// The key names the column "code", the same name GetKey uses, so a key built from a
			// bare code and an entity's own key describe a row alike.
			Key key = new Key(typeof(PhoneArea), true, "code", code);
			return base.Retrieve(key);
		}

		/// <summary>
		/// 获取指定的PhoneArea对象，如果不存在抛出Gentle.Framework.EntityNotFoundException
		/// </summary>
		/// <param name="code"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public PhoneArea Retrieve(string code, Transaction transaction)
		{
			Key key = new Key(typeof(PhoneArea), true, "code", code);
			return base.Retrieve(key, transaction);
		}

		/// <summary>
		/// 按自然键删除对象
		/// </summary>
		public ResultObject Remove(string code)
		{
			Key key = new Key(typeof(PhoneArea), true, "code", code);
			return Remove(key);
		}

		/// <summary>
		/// 在指定的事务中按自然键删除对象
		/// </summary>
		public ResultObject Remove(string code, Transaction transaction) 
		{
			Key key = new Key(typeof(PhoneArea), true, "code", code);
			return Remove(key, transaction);
		}
		#endregion
}
	#endregion
}
