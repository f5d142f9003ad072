/*
 * Looks up and deletes MobileArea rows by their string Num. Each method wraps the value in a Key
 * under the entry name "num" and hands it to the inherited Key-based overload. The Transaction
 * variants pass the caller's transaction along, so the call joins work already in progress.
 */
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    /// <summary>
    /// 地区手机卡信息表对应实体对象MobileArea的持久化类
    /// </summary>
    public class MobileAreaPersister : PersistentBrokerBase<MobileArea>, IMobileAreaPersister
    {
        /// <summary>
        /// Returns the same table name as the entity's TableName attribute and its GetKey.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "MobileAreas";
            }
        }
        
        public MobileArea Retrieve(string num)
        {
            Key key = new Key(typeof(MobileArea), true, "num", num);
            return this.Retrieve(key);
        }
        
        public MobileArea Retrieve(string num, Transaction transaction)
        {
            Key key = new Key(typeof(MobileArea), true, "num", num);
			return this.Retrieve(key, transaction);
        }
        
        public ResultObject Remove(string num)
        {
            // Builds the same key as Retrieve, so a value that Retrieve finds is the one Remove
            // targets.
            Key key = new Key(typeof(MobileArea), true, "num", num);
            return this.Remove(key);
        }
        
        public ResultObject Remove(string num, Transaction transaction)
        {
            Key key = new Key(typeof(MobileArea), true, "num", num);
			return this.Remove(key, transaction);
        }
    }
}
