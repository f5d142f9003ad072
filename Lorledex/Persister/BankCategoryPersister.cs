/*
 * Looks up and deletes BankCategory rows by their integer lid. Each method wraps that one value in
 * a Gentle Key and passes it to the base broker's key-based Retrieve or Remove, with or without a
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
    /// BankCategoryPersister
    /// </summary>
    public class BankCategoryPersister : PersistentBrokerBase<BankCategory>, IBankCategoryPersister
    {
		public override string TableName
		{
			get
			{
				return "BankCategory";
			}
		}

        public BankCategory Retrieve(int lid)
        {
         
			// The key names the member "lid" in lowercase, as the entity's field is spelled, not
			// the column "Lid". The retrieve and remove overloads all build this same single-value
			// key.
			Key key=new Key(typeof(BankCategory),true,"lid",lid);
            return this.Retrieve(key );
        }
      
        public BankCategory Retrieve(int lid,Transaction transaction)
        {
			Key key=new Key(typeof(BankCategory),true,"lid",lid);
            return this.Retrieve(key, transaction);
        }

        

        public ResultObject Remove(int lid)
        {
			Key key=new Key(typeof(BankCategory),true,"lid",lid);
        	return this.Remove(key);
        }
          public ResultObject Remove(int lid,Transaction transaction)
        {
			Key key=new Key(typeof(BankCategory),true,"lid",lid);
            return this.Remove(key, transaction);
        }

    }
}
