/*
 * Gives lid-based access to AttachmentCategory rows on top of
 * PersistentBrokerBase<AttachmentCategory>. Each method wraps the lid in a Gentle Key for the
 * AttachmentCategory type and passes it to the base method of the same name, on its own or inside
 * a caller's transaction.
 */
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// AttachmentCategoryPersister 的摘要说明。
	/// </summary>
	public class AttachmentCategoryPersister:PersistentBrokerBase<AttachmentCategory>,IAttachmentCategoryPersister
	{

		#region 抽象类实现
		/// <summary>
		/// Must stay equal to the TableName attribute on AttachmentCategory and to the table string
		/// in its GetKey.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "AttachmentCategory";
			}
		}
		#endregion
		
		#region IAttachmentCategoryPersister 成员
		/// <summary>
		///  获取一个AttachmentCategory对象
		/// </summary>
		/// <param name="lid">lid</param>
		public AttachmentCategory  Retrieve(int lid)
		{
			// The key carries lid alone and never version, so lookups here are unaffected by
			// GentleSettings.ConcurrencyControl.
			Gentle.Framework.Key key = new Key(typeof(AttachmentCategory), true,"lid", lid);
			return base.Retrieve(key);
		}	

		/// <summary>
		///  获取一个AttachmentCategory对象
		/// </summary>
		/// <param name="lid">lid</param>
		/// <param name="transaction">transaction</param>
		public AttachmentCategory  Retrieve(int lid,Gentle.Framework.Transaction transaction)
		{
			Gentle.Framework.Key key = new Key(typeof(AttachmentCategory), true,"lid", lid);
			// Same lookup, but run inside the caller's transaction so it reads within that unit of
			// work.
			return base.Retrieve(key,transaction);
		}	

		/// <summary>
		/// 删除一个AttachmentCategory对象
		/// </summary>
		/// <param name="lid">lid</param>
		public ResultObject Remove(int lid)
		{
			// Builds the same lid-only key and returns the base removal's ResultObject unchanged.
			Gentle.Framework.Key key = new Key(typeof(AttachmentCategory), true,"lid", lid);
			return base.Remove(key);
		}
		/// <summary>
		///  删除一个AttachmentCategory对象
		/// </summary>
		/// <param name="lid">lid</param>
		/// <param name="transaction">transaction</param>
		public ResultObject Remove(int lid,Gentle.Framework.Transaction transaction)
		{
			Gentle.Framework.Key key = new Key(typeof(AttachmentCategory), true,"lid", lid);
			// Runs the removal inside the caller's transaction, so committing or rolling back that
			// transaction decides it.
			return base.Remove(key,transaction);
		}	
		#endregion
	}
}
