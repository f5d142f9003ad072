/*
 * Adds CallSeizeSignal lookup and delete by local phone number on top of the generic
 * PersistentBrokerBase. Each overload wraps the number in a Key under the field name localPhone,
 * which matches the key built by CallSeizeSignal.GetKey, and passes it to the base Retrieve or
 * Remove.
 */
namespace Lorledex.Persister
{
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for CallSeizeSignalPersister.
	/// </summary>
	public class CallSeizeSignalPersister : PersistentBrokerBase<CallSeizeSignal>, ICallSeizeSignalPersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{ get { return "CallSeizeSignal"; } }

		#region overloading Retrieve Remove

		public CallSeizeSignal Retrieve(string localPhone)
		{
			Key key = new Key(typeof(CallSeizeSignal), true, "localPhone", localPhone);
			return this.Retrieve(key);
		}

		public CallSeizeSignal Retrieve(string localPhone, Transaction transaction)
		{
			Key key = new Key(typeof(CallSeizeSignal), true, "localPhone", localPhone);
			// The transaction overloads use the same key but run the call inside the caller's
			// transaction.
			return this.Retrieve(key,transaction);
		}

		public ResultObject Remove(string localPhone)
		{
			Key key = new Key(typeof(CallSeizeSignal), true, "localPhone", localPhone);
			return this.Remove(key);
		}
		
		public ResultObject Remove(string localPhone, Transaction transaction)
		{
			Key key = new Key(typeof(CallSeizeSignal), true, "localPhone", localPhone);
			return this.Remove(key,transaction);
		}

		#endregion
	}
}
