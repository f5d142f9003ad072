namespace Lorledex.Persister
{
	using Gentle.Framework;

	using Lorledex.Framework;
    
	/// <summary>
	/// This class is the persister for the SMMessageTemplate class.
	/// Contains methods that can be used 
	/// to retrieve and delete objects by key
	/// </summary>
	public class SMMessageTemplatePersister : PersistentBrokerBase<SMMessageTemplate>, ISMMessageTemplatePersister
	{				
        /// <summary>
        /// Must match the TableName attribute on SMMessageTemplate.
        /// </summary>
        public override string TableName
        {
            get { return "SMMessageTemplate"; }
        }
		public SMMessageTemplate Retrieve(int lid)
		{
			// Key built from lid alone, so a lookup ignores Version even when concurrency control
			// is on.
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMMessageTemplate), true, "lid", lid);
			
			return base.Retrieve(key);
		}
		
		public SMMessageTemplate Retrieve(int lid, Transaction transaction)
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMMessageTemplate), true, "lid", lid);
			
			return base.Retrieve(key, transaction);
		}
		
		public ResultObject Remove(int lid)
		{
			// Deletes by lid without a Version check; an edit made elsewhere in the meantime does
			// not stop the delete.
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMMessageTemplate), true, "lid", lid);
			
			return base.Remove(key);
		}
		
		public ResultObject Remove(int lid, Transaction transaction)
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMMessageTemplate), true, "lid", lid);
			
			return base.Remove(key, transaction);
		}
		
	}
	
}
