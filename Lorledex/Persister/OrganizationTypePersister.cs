/*
 * Reads and deletes OrganizationType rows by lid through the generic base broker. Each method
 * wraps the lid in a Key on "lid" and passes it on, optionally inside the caller's transaction.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	public class OrganizationTypePersister : Lorledex.Framework.PersistentBrokerBase<OrganizationType>, IOrganizationTypePersister
	{
		public override string TableName { get { return "OrganizationType"; } }

		public OrganizationType Retrieve(int lid)
		{
			// The key holds lid only, so version is not added here even when concurrency control
			// is on.
			Key key = new Key(typeof(OrganizationType), true, "lid", lid);
			return base.Retrieve(key);
		}

		public OrganizationType Retrieve(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(OrganizationType), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(OrganizationType), true, "lid", lid);
			return base.Remove(key);
		}

		public ResultObject Remove(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(OrganizationType), true, "lid", lid);
			return base.Remove(key, transaction);
		}

		public OrganizationTypePersister()
		{
		}
	}
}
