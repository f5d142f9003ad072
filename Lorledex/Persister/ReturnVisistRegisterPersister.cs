/*
 * Broker for ReturnVisistRegister rows. Retrieve and Remove each turn a lid into a Key of that lid
 * alone and delegate to the PersistentBrokerBase overloads, which work either on their own or
 * inside the transaction the caller supplies.
 */
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Persister {
	public class ReturnVisistRegisterPersister : PersistentBrokerBase<ReturnVisistRegister>, IReturnVisistRegisterPersister {
		#region PersistentBrokerBase<ReturnVisistRegister> Members

		/// <summary>
		/// Matches the TableName attribute on ReturnVisistRegister and the
		/// ReturnVisistRegisterSchema table name.
		/// </summary>
		public override string TableName {
			get { return "ReturnVisistRegister"; }
		}
	
		#endregion
	
		#region IReturnVisistRegisterPersister 成员
		
		/// <summary>
		/// The key carries lid only, with no version, so the lookup ignores the row version.
		/// </summary>
		public ReturnVisistRegister Retrieve(int lid) {
			Key key = new Key(typeof(ReturnVisistRegister), true, "lid", lid);
			return Retrieve(key);
		}

		public ReturnVisistRegister Retrieve(int lid, Transaction transaction) {
			Key key = new Key(typeof(ReturnVisistRegister), true, "lid", lid);
			return Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid) {
			Key key = new Key(typeof(ReturnVisistRegister), true, "lid", lid);
			return Remove(key);
		}

		public ResultObject Remove(int lid, Transaction transaction) {
			Key key = new Key(typeof(ReturnVisistRegister), true, "lid", lid);
			return Remove(key, transaction);
		}

		#endregion
	}
}
