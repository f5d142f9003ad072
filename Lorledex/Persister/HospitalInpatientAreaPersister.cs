/*
 * Looks up and deletes HospitalInpatientArea rows by lid alone. Each method builds a single-field
 * Key for the entity type and hands it to the inherited Retrieve or Remove, and the Transaction
 * overloads forward the caller's transaction.
 */
namespace Lorledex.Persister
{
	using Gentle.Framework;
	using Lorledex.Framework;

	public class HospitalInpatientAreaPersister : PersistentBrokerBase<HospitalInpatientArea> ,IHospitalInpatientAreaPersister
	{
        public override string TableName
        {
            get
            {
                return "HospitalInpatientArea";
            }
        }
		public HospitalInpatientArea Retrieve(int lid)
		{
			// The key carries lid only, never version, even though the entity's own GetKey adds
			// version under concurrency control.
			Key key = new Key( typeof(HospitalInpatientArea), true,  "lid", lid);
			return Retrieve(key);
		}

		public HospitalInpatientArea Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key( typeof(HospitalInpatientArea), true,  "lid", lid);
			return Retrieve(key, transaction);
		}



		public ResultObject Remove(int lid)
		{
			// Prepare the key.
			Key key = new Key( typeof(HospitalInpatientArea), true, "lid", lid);
			
			return Remove(key);
		}

		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Prepare the key.
			Key key = new Key( typeof(HospitalInpatientArea), true, "lid", lid);
			

			return Remove(key, transaction);
		}
		/// Ctor
		public HospitalInpatientAreaPersister()
		{
		}
	}
}
