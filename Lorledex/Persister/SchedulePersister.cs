/*
 * Broker for Schedule rows. Each lid-based Retrieve or Remove wraps the lid in a Key and calls the
 * PersistentBrokerBase overload with that key, optionally inside the given transaction.
 */
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Persister {
	public class SchedulePersister : PersistentBrokerBase<Schedule>, ISchedulePersister {
		#region PersistentBrokerBase<Schedule> Members

		/// <summary>
		/// Matches the TableName attribute on Schedule.
		/// </summary>
		public override string TableName {
			get { return "Schedule"; }
		}
	
		#endregion
	
		#region ISchedulePersister 成员
		
		public Schedule Retrieve(int lid) {
			Key key = new Key(typeof(Schedule), true, "lid", lid);
			return Retrieve(key);
		}

		public Schedule Retrieve(int lid, Transaction transaction) {
			Key key = new Key(typeof(Schedule), true, "lid", lid);
			return Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid) {
			Key key = new Key(typeof(Schedule), true, "lid", lid);
			return Remove(key);
		}

		public ResultObject Remove(int lid, Transaction transaction) {
			Key key = new Key(typeof(Schedule), true, "lid", lid);
			return Remove(key, transaction);
		}

		#endregion
	}
}
