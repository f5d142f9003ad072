/*
 * Adds CallPerson lookup and delete by phone number on top of the generic PersistentBrokerBase.
 * Each overload wraps the number in a Key under the field name phoneNumber and passes it to the
 * base Retrieve or Remove.
 */
namespace Lorledex.Persister
{
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for CallPersonPersister.
	/// </summary>
	public class CallPersonPersister : PersistentBrokerBase<CallPerson>, ICallPersonPersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{ get { return "CallPerson"; } }

		#region overloading Retrieve Remove

		public CallPerson Retrieve(string phoneNumber)
		{
			// This key holds only the phone number, not the version that CallPerson.GetKey may
			// add.
			Key key = new Key(typeof(CallPerson), true, "phoneNumber", phoneNumber);
			return this.Retrieve(key);
		}

		public CallPerson Retrieve(string phoneNumber, Transaction transaction)
		{
			Key key = new Key(typeof(CallPerson), true, "phoneNumber", phoneNumber);
			// Same lookup, run inside the caller's transaction.
			return this.Retrieve(key,transaction);
		}

		public ResultObject Remove(string phoneNumber)
		{
			Key key = new Key(typeof(CallPerson), true, "phoneNumber", phoneNumber);
			return this.Remove(key);
		}
		
		public ResultObject Remove(string phoneNumber, Transaction transaction)
		{
			Key key = new Key(typeof(CallPerson), true, "phoneNumber", phoneNumber);
			return this.Remove(key,transaction);
		}

		#endregion
	}
}
