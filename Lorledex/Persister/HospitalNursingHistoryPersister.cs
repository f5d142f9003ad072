/*
 * Retrieves and removes HospitalNursingHistory rows by lid through the inherited broker methods.
 * Each pair of overloads differs only in whether a caller's Transaction is passed on. TableName
 * returns the same name as the entity's TableName attribute.
 */
namespace Lorledex.Persister
{
	using Gentle.Framework;
	using Lorledex.Framework;

	public class HospitalNursingHistoryPersister : PersistentBrokerBase<HospitalNursingHistory> ,IHospitalNursingHistoryPersister
	{
        public override string TableName
        {
            get
            {
                return "HospitalNursingHistory";
            }
        }
		public HospitalNursingHistory Retrieve(int lid)
		{
			Key key = new Key( typeof(HospitalNursingHistory), true,  "lid", lid);
			return Retrieve(key);
		}

		public HospitalNursingHistory Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key( typeof(HospitalNursingHistory), true,  "lid", lid);
			return Retrieve(key, transaction);
		}



		public ResultObject Remove(int lid)
		{
			// Prepare the key.
			Key key = new Key( typeof(HospitalNursingHistory), true, "lid", lid);
			
			return Remove(key);
		}

		/// <summary>
		/// Uses the same single-field lid key as Remove(int); this overload differs only in
		/// forwarding the transaction.
		/// </summary>
		public ResultObject Remove(int lid, Transaction transaction)
		{
			// Prepare the key.
			Key key = new Key( typeof(HospitalNursingHistory), true, "lid", lid);
			

			return Remove(key, transaction);
		}
		/// Ctor
		public HospitalNursingHistoryPersister()
		{
		}
	}
}
