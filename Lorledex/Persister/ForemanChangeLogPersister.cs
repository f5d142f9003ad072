using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	#region ForemanChangeLogPersister
	/// <summary>
	/// Broker class for table ForemanChangeLog.
	/// </summary>
	public class ForemanChangeLogPersister : PersistentBrokerBase<ForemanChangeLog>, IForemanChangeLogPersister
	{
		#region Constructors
		/// <summary>
		/// <see cref="PersistentBrokerBase"/>
		/// </summary>
		public override string TableName { get { return "ForemanChangeLog"; } }

		#endregion

		#region method Retrieve
		/// <summary>
		/// <see cref="Retrieve(int)"/>
		/// </summary>
		/// <param name="id"></param>
		public ForemanChangeLog Retrieve(int lid)
		{
			// The key name must match the one used in ForemanChangeLog.GetKey for the lookup to
			// find the row.
			Key key = new Key( typeof(ForemanChangeLog), true, "lid", lid );
			return Retrieve(key);
		}
		
		/// <summary>
		/// <see cref="Retrieve(int)"/>
		/// </summary>
		/// <param name="id"></param>
		/// <param name="transaction"></param>
		public ForemanChangeLog Retrieve(int lid, Transaction transaction)
		{
			// Same lookup, but the read runs inside the caller's transaction.
			Key key = new Key(typeof(ForemanChangeLog), true, "lid", lid);
			return Retrieve(key, transaction);
		}
		#endregion
	
		#region method Remove
		/// <summary>
		/// <see cref="Remove(Key)"/>
		/// </summary>
		/// <param name="id"></param>
		public ResultObject Remove(int lid)
		{
			// Deletes one log row by Lid alone, since this table has no version column.
			Key key = new Key(typeof(ForemanChangeLog), true, "lid", lid );
			return Remove(key);
		}
		
		/// <summary>
		/// <see cref="Remove(int)"/>
		/// </summary>
		/// <param name="id"></param>
		/// <param name="transaction"></param>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// The delete joins the caller's transaction and is undone if it rolls back.
			Key key = new Key(typeof(ForemanChangeLog), true, "lid", lid );
			return Remove(key, transaction);
		}
		#endregion
	}
	#endregion
}
