namespace Lorledex.Persister
{
	using Gentle.Framework;

	using Lorledex.Framework;
    
	/// <summary>
	/// This class is the persister for the SMInbox class.
	/// Contains methods that can be used 
	/// to retrieve and delete objects by key
	/// </summary>
	public class SMInboxPersister : PersistentBrokerBase<SMInbox>, ISMInboxPersister
	{				
        /// <summary>
        /// Must match the TableName attribute on SMInbox.
        /// </summary>
        public override string TableName
        {
            get { return "SMInbox"; }
        }
		public SMInbox Retrieve(string answerGuid)
		{
			// A null answerGuid is placed in the key as given; nothing here checks it.
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMInbox), true, "answerGuid", answerGuid);
			
			return base.Retrieve(key);
		}
		
		public SMInbox Retrieve(string answerGuid, Transaction transaction)
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMInbox), true, "answerGuid", answerGuid);
			
			return base.Retrieve(key, transaction);
		}
		
		public ResultObject Remove(string answerGuid)
		{
			// Removes by guid alone; there is no version to compare.
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMInbox), true, "answerGuid", answerGuid);
			
			return base.Remove(key);
		}
		
		public ResultObject Remove(string answerGuid, Transaction transaction)
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMInbox), true, "answerGuid", answerGuid);
			
			return base.Remove(key, transaction);
		}
		
	}
	
}
