/*
 * Adds CashSubject lookup and delete by integer lid on top of the generic PersistentBrokerBase.
 * Each overload wraps the lid in a Key under the field name lid, matching CashSubject.GetKey, and
 * passes it to the base Retrieve or Remove.
 */
namespace Lorledex.Persister
{
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for CashSubjectPersister.
	/// </summary>
	public class CashSubjectPersister : PersistentBrokerBase<CashSubject>, ICashSubjectPersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{ get { return "CashSubject"; } }

		#region overloading Retrieve Remove

		public CashSubject Retrieve(int lid)
		{
			Key key = new Key(typeof(CashSubject), true, "lid", lid);
			return this.Retrieve(key);
		}

		public CashSubject Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(CashSubject), true, "lid", lid);
			// Same key, but the call runs inside the caller's transaction.
			return this.Retrieve(key,transaction);
		}

		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(CashSubject), true, "lid", lid);
			return this.Remove(key);
		}
		
		public ResultObject Remove(int lid, Transaction transaction)
		{
			Key key = new Key(typeof(CashSubject), true, "lid", lid);
			return this.Remove(key,transaction);
		}

		#endregion
	}
}
