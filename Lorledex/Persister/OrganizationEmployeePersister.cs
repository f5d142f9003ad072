/*
 * Reads and deletes OrganizationEmployees rows by their two-part key through the generic base
 * broker. Each method starts a Key with the organiazation lid and then adds the employee lid, so
 * both parts must be given. The Transaction overloads pass the key on together with the caller's
 * transaction.
 */
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	public class OrganizationEmployeePersister : Lorledex.Framework.PersistentBrokerBase<OrganizationEmployee>, IOrganizationEmployeePersister
	{
		public override string TableName { get { return "OrganizationEmployees"; } }

		public OrganizationEmployee Retrieve(int organiazationLid, int employeeLid)
		{
			Key key = new Key(typeof(OrganizationEmployee), true, "organiazationLid", organiazationLid);
			key["employeeLid"] = employeeLid;
			// Retrieve(key) resolves to the inherited Key overload, because no method declared
			// here takes a Key, so it matches the base.Retrieve(key) used in the other overload.
			return Retrieve(key);
		}

		public OrganizationEmployee Retrieve(int organiazationLid, int employeeLid, Transaction transaction)
		{
			Key key = new Key(typeof(OrganizationEmployee), true, "organiazationLid", organiazationLid);
			key["employeeLid"] = employeeLid;
			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int organiazationLid, int employeeLid)
		{
			Key key = new Key(typeof(OrganizationEmployee), true, "organiazationLid", organiazationLid);
			key["employeeLid"] = employeeLid;
			return Remove(key);
		}

		public ResultObject Remove(int organiazationLid, int employeeLid, Transaction transaction)
		{
			Key key = new Key(typeof(OrganizationEmployee), true, "organiazationLid", organiazationLid);
			key["employeeLid"] = employeeLid;
			return base.Remove(key, transaction);
		}

		public OrganizationEmployeePersister()
		{
		}
	}
}
