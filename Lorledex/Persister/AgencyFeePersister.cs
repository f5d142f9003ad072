/*
 * Gives lid-based access to AgencyFee rows on top of PersistentBrokerBase<AgencyFee>. Each method
 * turns the lid into a Gentle Key and hands it to the base method of the same name, either on its
 * own or inside a transaction the caller supplies.
 */
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// AgencyFeePersister 的摘要说明。
	/// </summary>
	public class AgencyFeePersister:PersistentBrokerBase<AgencyFee>,IAgencyFeePersister
	{

		#region 抽象类实现
		/// <summary>
		/// Must stay equal to the TableName attribute on AgencyFee and to the table string used in
		/// its GetKey.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "AgencyFee";
			}
		}
		#endregion
		
		#region IAgencyFeePersister 成员
		/// <summary>
		///  获取一个AgencyFee对象
		/// </summary>
		/// <param name="lid">lid</param>
		public AgencyFee  Retrieve(int lid)
		{
			// The key names only lid and never version, unlike AgencyFee.GetKey, so this lookup
			// does not change with the concurrency setting.
			Gentle.Framework.Key key = new Key(typeof(AgencyFee), true,"lid", lid);
			return base.Retrieve(key);
		}	

		/// <summary>
		///  获取一个AgencyFee对象
		/// </summary>
		/// <param name="lid">lid</param>
		/// <param name="transaction">transaction</param>
		public AgencyFee  Retrieve(int lid,Gentle.Framework.Transaction transaction)
		{
			Gentle.Framework.Key key = new Key(typeof(AgencyFee), true,"lid", lid);
			// Same key as the overload above, but the base lookup runs inside the caller's
			// transaction.
			return base.Retrieve(key,transaction);
		}	

		/// <summary>
		/// 删除一个AgencyFee对象
		/// </summary>
		/// <param name="lid">lid</param>
		public ResultObject Remove(int lid)
		{
			Gentle.Framework.Key key = new Key(typeof(AgencyFee), true,"lid", lid);
			// Returns the ResultObject from the base removal unchanged. The key again carries no
			// version.
			return base.Remove(key);
		}
		/// <summary>
		///  删除一个AgencyFee对象
		/// </summary>
		/// <param name="lid">lid</param>
		/// <param name="transaction">transaction</param>
		public ResultObject Remove(int lid,Gentle.Framework.Transaction transaction)
		{
			Gentle.Framework.Key key = new Key(typeof(AgencyFee), true,"lid", lid);
			// Runs the removal inside the caller's transaction, so it lands or is undone together
			// with the caller's other work.
			return base.Remove(key,transaction);
		}	
		#endregion
	}
}
