/*
 * Typed broker for MaidContract rows: each method builds a Key on the "lid" field from the given
 * id and hands it to the matching PersistentBrokerBase call, with or without a transaction.
 */
#pragma warning restore 1591



using Gentle.Framework;
using Lorledex.Framework;


namespace Lorledex.Persister
{
	#region class: MaidContractPersister

	public class MaidContractPersister : PersistentBrokerBase<MaidContract>, IMaidContractPersister
	{

		public override string TableName
		{
			//get return table name;
			get{ return "MaidContracts";}
		}

		public MaidContract Retrieve(int lid)
		{
			// Only lid goes into this key, never version, whatever the concurrency setting.
			Key key = new Key( typeof(MaidContract), true, "lid", lid);

			return base.Retrieve(key);
		}

		public MaidContract Retrieve(int lid, Transaction transaction)
		{
			Key key = new Key( typeof(MaidContract), true, "lid", lid);

			return base.Retrieve(key, transaction);
		}

		public ResultObject Remove(int lid)
		{
			Key key = new Key( typeof(MaidContract), true, "lid", lid);

			return base.Remove(key);
		}

		public ResultObject Remove(int lid, Transaction transaction)
		{
			Key key = new Key( typeof(MaidContract), true, "lid", lid);

			return base.Remove(key, transaction);
		}
	}
	#endregion

}
