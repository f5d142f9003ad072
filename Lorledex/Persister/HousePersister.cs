using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// OR Mapping for [TableName("House")] class House
	/// WARNING! Editing this code might be dangerous!
	/// It could result other components not working properly.
	/// </summary>
	public class HousePersister 
		: PersistentBrokerBase<House>, IHousePersister, IPersistentBroker<House>,
              IBrokerLock, ILidApplicant, IBillNumberApplicant
	{
		/// <summary>
		/// Must name the same table as the TableName attribute on House and the TableName in
		/// HouseSchema.
		/// </summary>
		public override string TableName
		{
			get { return "House"; }
		}


		/// <summary>
		/// Retrieve one instance of the table-mapped datainstance class
		/// </summary>
		/// <returns></returns>
		public House Retrieve(int lid)
		{
			// This key is built from lid alone, with no version entry, so retrieval does not
			// depend on the concurrency setting.
			Key key = new Key(typeof(House), true, "lid", lid);
			return base.Retrieve(key);
		}

		/// <summary>
		/// Retrieve one instance of the table-mapped datainstance class
		/// </summary>
		/// <param name="transaction">database transaction when manipulating the data.</param>
		/// <returns></returns>
		public House Retrieve(int lid, Gentle.Framework.Transaction transaction)
		{
			Key key = new Key(typeof(House), true, "lid", lid);
			return base.Retrieve(key, transaction);
		}

    	/// <summary>
		/// Remove one instance of the table-mapped datainstance class
		/// </summary>
		/// <returns></returns>
		public ResultObject Remove(int lid)
		{
			// Removal by bare lid carries no version in the key, unlike the key House.GetKey
			// builds for an instance.
			Key key = new Key(typeof(House), true, "lid", lid);
			return base.Remove(key);
		}

		
    	/// <summary>
		/// Remove one instance of the table-mapped datainstance class
		/// </summary>
		/// <param name="transaction">database transaction when manipulating the data.</param>
		/// <returns></returns>
		public ResultObject Remove(int lid, Gentle.Framework.Transaction transaction)
		{
			// Same key as the overload without a transaction; the removal runs inside the caller's
			// transaction.
			Key key = new Key(typeof(House), true, "lid", lid);
			return base.Remove(key, transaction);
		}
            
	}
}
