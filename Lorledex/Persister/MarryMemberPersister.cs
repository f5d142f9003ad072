using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// Broker for MarryMember records. It adds lookups and deletes that take a plain member ID and
	/// wraps that ID in a Gentle key.
	/// </summary>
	public class MarryMemberPersister : PersistentBrokerBase<MarryMember>, IMarryMemberPersister
	{
		#region 成员属性定义

		/// <summary>
		/// Must stay equal to the TableName attribute on MarryMember.
		/// </summary>
		public override string TableName
		{
			get { return "MarryMember"; }
		}

		#endregion


		#region 重写的公用方法

		/// <summary>
		/// 取得单个实体
		/// </summary>
		/// <param name="lid">会员的ID</param>
		/// <returns>返回从持久化取取得的实体对象</returns>
		public MarryMember Retrieve(int lid)
		{
			// The key holds only "lid" and no version, so the lookup finds the row whatever its
			// current version is.
			return Retrieve(new Key(typeof(MarryMember), true, "lid", lid));
		}


		/// <summary>
		/// 取得单个实体
		/// </summary>
		/// <param name="lid">会员的ID</param>
		/// <param name="transaction">事务对象</param>
		/// <returns>返回从持久化取取得的实体对象</returns>
		public MarryMember Retrieve(int lid, Transaction transaction)
		{
			// Same key as the overload without a transaction; the read runs inside the given
			// transaction.
			return Retrieve(new Key(typeof(MarryMember), true, "lid", lid), transaction);
		}


		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="lid">会员的ID</param>
		/// <returns>处理的结果</returns>
		public ResultObject Remove(int lid)
		{
			// The key carries only "lid", so the delete targets the row by ID alone.
			return Remove(new Key(typeof(MarryMember), true, "lid", lid));
		}


		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="lid">会员的ID</param>
		/// <param name="transaction">事务对象</param>
		/// <returns>处理的结果</returns>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Same key as above, applied within the caller's transaction.
			return Remove(new Key(typeof(MarryMember), true, "lid", lid), transaction);
		}

		#endregion
	}
}
