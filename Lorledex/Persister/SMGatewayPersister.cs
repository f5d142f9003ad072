namespace Lorledex.Persister
{
	using Gentle.Framework;

	using Lorledex.Framework;
    
	/// <summary>
	/// This class is the persister for the SMGateway class.
	/// Contains methods that can be used 
	/// to retrieve and delete objects by key
	/// </summary>
	public class SMGatewayPersister : PersistentBrokerBase<SMGateway>, ISMGatewayPersister
	{				
        /// <summary>
        /// Table name used by the base broker; must match the TableName attribute on SMGateway.
        /// </summary>
        public override string TableName
        {
            get { return "SMGateway"; }
        }
		public SMGateway Retrieve(int lid)
		{
			// Key built from lid alone, without version, so lookups succeed whatever the row's
			// current Version is.
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMGateway), true, "lid", lid);
			
			return base.Retrieve(key);
		}
		
		public SMGateway Retrieve(int lid, Transaction transaction)
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMGateway), true, "lid", lid);
			
			return base.Retrieve(key, transaction);
		}
		
		public ResultObject Remove(int lid)
		{
			// Removal by lid only, so it does not check Version even when concurrency control is
			// on.
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMGateway), true, "lid", lid);
			
			return base.Remove(key);
		}
		
		public ResultObject Remove(int lid, Transaction transaction)
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key(typeof(SMGateway), true, "lid", lid);
			
			return base.Remove(key, transaction);
		}
		
	}
	
}
