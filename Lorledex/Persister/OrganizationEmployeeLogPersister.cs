/*
 * Reads and deletes OrganizationEmployeeLog rows by their single lid through the generic base
 * broker. Each method builds a Key on the column "lid" and hands it on, and the overloads taking a
 * Transaction make the same call inside the caller's transaction.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	public class OrganizationEmployeeLogPersister : Lorledex.Framework.PersistentBrokerBase<OrganizationEmployeeLog>, IOrganizationEmployeeLogPersister
	{
		/// <summary>
		/// Overrides the base TableName with the same table that OrganizationEmployeeLogSchema
		/// names.
		/// </summary>
		public override string TableName { get { return "OrganizationEmployeeLog"; } }

		public OrganizationEmployeeLog Retrieve(int lid)
		{
			Key key = new Key(typeof(OrganizationEmployeeLog), true, "lid", lid);
			return base.Retrieve(key);
		}

		public OrganizationEmployeeLog Retrieve(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(OrganizationEmployeeLog), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid)
		{
			Key key = new Key(typeof(OrganizationEmployeeLog), true, "lid", lid);
			return base.Remove(key);
		}

		public ResultObject Remove(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(OrganizationEmployeeLog), true, "lid", lid);
			return base.Remove(key, transaction);
		}

		public OrganizationEmployeeLogPersister()
		{
		}
	}
}
