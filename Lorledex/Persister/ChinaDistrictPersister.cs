/*
 * Adds ChinaDistrict lookup and delete by string code on top of the generic PersistentBrokerBase.
 * Its table name is ChinaDistricts, the same as the entity's TableName attribute. Each overload
 * wraps the code in a Key under the field name code and passes it to the base Retrieve or Remove.
 */
namespace Lorledex.Persister
{
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for ChinaDistrictPersister.
	/// </summary>
	public class ChinaDistrictPersister : PersistentBrokerBase<ChinaDistrict>, IChinaDistrictPersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{ get { return "ChinaDistricts"; } }

		#region overloading Retrieve Remove

		public ChinaDistrict Retrieve(string code)
		{
			Key key = new Key(typeof(ChinaDistrict), true, "code", code);
			return this.Retrieve(key);
		}

		public ChinaDistrict Retrieve(string code, Transaction transaction)
		{
			Key key = new Key(typeof(ChinaDistrict), true, "code", code);
			// Same key, but the call runs inside the caller's transaction.
			return this.Retrieve(key,transaction);
		}

		public ResultObject Remove(string code)
		{
			Key key = new Key(typeof(ChinaDistrict), true, "code", code);
			return this.Remove(key);
		}
		
		public ResultObject Remove(string code, Transaction transaction)
		{
			Key key = new Key(typeof(ChinaDistrict), true, "code", code);
			return this.Remove(key,transaction);
		}

		#endregion
	}
}
