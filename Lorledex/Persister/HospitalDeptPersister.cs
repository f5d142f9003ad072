/*
 * Gives typed access to HospitalDepts rows by building a Gentle Key from the two-part hospital and
 * dept lid and passing it to the inherited Retrieve and Remove methods. Each operation comes in
 * two forms, one of which forwards a caller's Transaction. TableName returns the same name that
 * the entity's TableName attribute declares.
 */
namespace Lorledex.Persister
{
	using Gentle.Framework;
	using Lorledex.Framework;

	public class HospitalDeptPersister : PersistentBrokerBase<HospitalDept> ,IHospitalDeptPersister
	{
        public override string TableName
        {
            get
            {
                return "HospitalDepts";
            }
        }

        public HospitalDept Retrieve(int hospitalLid, int deptLid)
        {
            // The key names are the entity's field names, hospitalLid and deptLid, which are the
            // same names HospitalDept.GetKey uses.
            Key key = new Key(typeof(HospitalDept), true, "hospitalLid", hospitalLid);
            key["deptLid"] = deptLid;
            return Retrieve(key);
        }

        public HospitalDept Retrieve(int hospitalLid, int deptLid, Transaction transaction)
        {
            Key key = new Key(typeof(HospitalDept), true, "hospitalLid", hospitalLid);
            key["deptLid"] = deptLid;
            return Retrieve(key, transaction);
        }



        public ResultObject Remove(int hospitalLid, int deptLid)
		{
			// Prepare the key.
			Key key = new Key( typeof(HospitalDept), true, "hospitalLid", hospitalLid);
            key["deptLid"] = deptLid;
			
			return Remove(key);
		}

		public ResultObject Remove(int hospitalLid, int deptLid, Transaction transaction)
		{
			// Prepare the key.
			Key key = new Key( typeof(HospitalDept), true, "hospitalLid", hospitalLid);
            key["deptLid"] = deptLid;
			

			return Remove(key, transaction);
		}
		/// Ctor
		public HospitalDeptPersister()
		{
		}
	}
}
