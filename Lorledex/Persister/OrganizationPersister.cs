/*
 * Reads and deletes Organizations rows by lid through the generic base broker. Each method wraps
 * the lid in a Key and passes it on, optionally inside the caller's transaction.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	public class OrganizationPersister : Lorledex.Framework.PersistentBrokerBase<Organization>, IOrganizationPersister
	{
		public override string TableName { get { return "Organizations"; } }

		public Organization Retrieve(int lid)
		{
			// This key holds lid only, unlike Organization.GetKey, which adds version when
			// concurrency control is on.
			Key key = new Key(typeof(Organization), true, "lid", lid);
			return base.Retrieve(key);
		}

		public Organization Retrieve(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(Organization), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(Organization), true, "lid", lid);
			return base.Remove(key);
		}

		public ResultObject Remove(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(Organization), true, "lid", lid);
			return base.Remove(key, transaction);
		}

		public OrganizationPersister()
		{
		}
	}
}
