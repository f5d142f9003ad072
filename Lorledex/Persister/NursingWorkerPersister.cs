/*
 * Looks up and deletes NursingWorker rows by their integer Lid. Every overload builds a Key from
 * the entity type and the pair "lid"/value, then delegates to the inherited Key-based Retrieve or
 * Remove. The Transaction variants pass the caller's transaction along, so the call joins work
 * already in progress.
 */
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    /// <summary>
    /// 护工报名信息表对应实体对象NursingWorker的持久化类
    /// </summary>
    public class NursingWorkerPersister : PersistentBrokerBase<NursingWorker>, INursingWorkerPersister
    {
        /// <summary>
        /// Returns the same string as the entity's TableName attribute and its GetKey.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "NursingWorkers";
            }
        }
        
        public NursingWorker Retrieve(int lid)
        {
            Key key = new Key(typeof(NursingWorker), true, "lid", lid);
            return this.Retrieve(key);
        }
        
        public NursingWorker Retrieve(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(NursingWorker), true, "lid", lid);
			return this.Retrieve(key, transaction);
        }
        
        public ResultObject Remove(int lid)
        {
            // Uses the same key shape as Retrieve, so both act on the same row for a given lid.
            Key key = new Key(typeof(NursingWorker), true, "lid", lid);
            return this.Remove(key);
        }
        
        public ResultObject Remove(int lid, Transaction transaction)
        {
            Key key = new Key(typeof(NursingWorker), true, "lid", lid);
			return this.Remove(key, transaction);
        }
    }
}
