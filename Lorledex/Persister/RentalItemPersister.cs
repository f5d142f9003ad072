/*
 * Broker for RentalItem rows. Each lid-based Retrieve or Remove builds a Key that holds only the
 * lid and passes it to the matching PersistentBrokerBase overload. The overloads that take a
 * transaction run inside the caller's transaction.
 */
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Persister {
	public class RentalItemPersister : PersistentBrokerBase<RentalItem>, IRentalItemPersister {
		#region PersistentBrokerBase<RentalItem> Members

		/// <summary>
		/// Matches the TableName attribute on RentalItem and the RentalItemsSchema table name.
		/// </summary>
		public override string TableName {
			get { return "RentalItems"; }
		}
	
		#endregion
	
		#region IRentalItemPersister 成员
		
		/// <summary>
		/// This key has no version entry, unlike RentalItem.GetKey, so the row is found by lid
		/// alone.
		/// </summary>
		public RentalItem Retrieve(int lid) {
			Key key = new Key(typeof(RentalItem), true, "lid", lid);
			return Retrieve(key);
		}

		public RentalItem Retrieve(int lid, Transaction transaction) {
			Key key = new Key(typeof(RentalItem), true, "lid", lid);
			return Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid) {
			Key key = new Key(typeof(RentalItem), true, "lid", lid);
			return Remove(key);
		}

		public ResultObject Remove(int lid, Transaction transaction) {
			Key key = new Key(typeof(RentalItem), true, "lid", lid);
			return Remove(key, transaction);
		}

		#endregion
	}
}
