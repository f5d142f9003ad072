/*
 * Looks up and deletes CallHistory rows by their integer lid. Each method wraps that one value in
 * a Gentle Key and hands it to the base broker's key-based Retrieve or Remove, with or without a
 * caller's transaction.
 */
using System.Collections.Generic;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
    /// <summary>
    /// CallHistoryPersister
    /// </summary>
    public class CallHistoryPersister : PersistentBrokerBase<CallHistory>, ICallHistoryPersister 
    {
		public override string TableName
		{
			get
			{
				return "CallHistory";
			}
		}
        public CallHistory Retrieve(int lid)
        {
         
			// The key uses the lowercase member name "lid", as the entity's field is spelled, and
			// every overload here builds this same key.
			Key key=new Key(typeof(CallHistory),true,"lid",lid);
            return this.Retrieve(key );
        }
      
        public CallHistory Retrieve(int lid,Transaction transaction)
        {
			Key key=new Key(typeof(CallHistory),true,"lid",lid);
            return this.Retrieve(key, transaction);
        }
        public ResultObject Remove(int lid)
        {
			Key key=new Key(typeof(CallHistory),true,"lid",lid);
        	return this.Remove(key);
        }
          public ResultObject Remove(int lid,Transaction transaction)
        {
			Key key=new Key(typeof(CallHistory),true,"lid",lid);
            return this.Remove(key, transaction);
        }
    }
}
