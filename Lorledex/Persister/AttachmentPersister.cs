/*
 * Looks up and deletes Attachment rows by their integer lid. Each method builds a Gentle Key
 * holding that one value and passes it to the base broker's key-based Retrieve or Remove, either
 * on its own or inside a caller's transaction.
 */
using System.Collections.Generic;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
    /// <summary>
    /// AttachmentPersister
    /// </summary>
    public class AttachmentPersister : PersistentBrokerBase<Attachment>, IAttachmentPersister 
    {
		/// <summary>
		/// This table name is reported to the base broker and matches the one AttachmentSchema
		/// returns, so the persister and the schema refer to the same table.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "Attachment";
			}
		}
        public Attachment Retrieve(int lid)
        {
         
			Key key=new Key(typeof(Attachment),true,"lid",lid);
            return this.Retrieve(key );
        }
      
        public Attachment Retrieve(int lid,Transaction transaction)
        {
			Key key=new Key(typeof(Attachment),true,"lid",lid);
            return this.Retrieve(key, transaction);
        }
        public ResultObject Remove(int lid)
        {
			Key key=new Key(typeof(Attachment),true,"lid",lid);
        	return this.Remove(key);
        }
          public ResultObject Remove(int lid,Transaction transaction)
        {
			Key key=new Key(typeof(Attachment),true,"lid",lid);
            return this.Remove(key, transaction);
        }
    }
}
