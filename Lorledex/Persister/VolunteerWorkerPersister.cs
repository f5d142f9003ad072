/*
 * Maps the VolunteerWorkers table, keyed by an integer lid, to VolunteerWorker objects that hold
 * five place-name strings and an AreaSourceLid. VolunteerWorkerPersister fetches or deletes one
 * row by lid. The keys built by GetKey and by the persister both use the name "lid" and carry no
 * version.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
    [TableName("VolunteerWorkers")]
	[Serializable]
    public class VolunteerWorker : IntKeyEntity
	{
		/// <summary>
		/// Primary key; it is assigned only by the constructor, Copy and SetNewPrimaryKey.
		/// </summary>
		[PrimaryKey, TableColumn("Lid", NotNull=true)]			
		protected  int lid;

		/// <summary>
		/// The five name columns are NotNull strings that default to string.Empty.
		/// </summary>
		[TableColumn("ProvinceName", NotNull=true)]			
		protected  string provinceName = string.Empty;

		[TableColumn("CityName", NotNull=true)]			
		protected  string cityName = string.Empty;

		[TableColumn("DistrictName", NotNull=true)]			
		protected  string districtName = string.Empty;

		[TableColumn("TownName", NotNull=true)]			
		protected  string townName = string.Empty;

		[TableColumn("VillageStreetName", NotNull=true)]			
		protected  string villageStreetName = string.Empty;

		/// <summary>
		/// A plain int column; this class declares no relation for it.
		/// </summary>
		[TableColumn("AreaSourceLid", NotNull=true)]			
		protected  int areaSourceLid;

        /// <summary>
        /// Fills every field from its argument, the key included.
        /// </summary>
        public VolunteerWorker( int lid, string provinceName, string cityName, string districtName, string townName, string villageStreetName, int areaSourceLid) : base(true)
		{
			this.lid = lid;
			this.provinceName = provinceName;
			this.cityName = cityName;
			this.districtName = districtName;
			this.townName = townName;
			this.villageStreetName = villageStreetName;
			this.areaSourceLid = areaSourceLid;
		}

		private VolunteerWorker() : base(true){}

		
		public int Lid
		{
			get { return lid; }
		}

		public string ProvinceName
		{
			get { return provinceName; }
			set { provinceName=value; }
		}

		public string CityName
		{
			get { return cityName; }
			set { cityName=value; }
		}

		public string DistrictName
		{
			get { return districtName; }
			set { districtName=value; }
		}

		public string TownName
		{
			get { return townName; }
			set { townName=value; }
		}

		public string VillageStreetName
		{
			get { return villageStreetName; }
			set { villageStreetName=value; }
		}

		public int AreaSourceLid
		{
			get { return areaSourceLid; }
			set { areaSourceLid=value; }
		}

		#region for Copy with a new primary key.
		/// <summary>
		/// Returns a new worker with the given lid and all name fields and AreaSourceLid copied
		/// through the setters. This object is left untouched.
		/// </summary>
		public VolunteerWorker Copy(int lid)
		{
			VolunteerWorker entity=new VolunteerWorker();
			entity.lid=lid;
			entity.ProvinceName=this.ProvinceName;
			entity.CityName=this.CityName;
			entity.DistrictName=this.DistrictName;
			entity.TownName=this.TownName;
			entity.VillageStreetName=this.VillageStreetName;
			entity.AreaSourceLid=this.AreaSourceLid;


			return entity;
		}
		#endregion

        /// <summary>
        /// Re-keys this object in place and clears IsPersisted.
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;
            this.IsPersisted = false;
        }


		#region Implementation of IPersistenceCapableEntity

		/// <summary>
		/// returns a Key object based on the primary key.
		/// </summary>
		/// <returns>Key</returns>
        public override Key GetKey()
		{
			// Only lid goes into the key, since there is no version column here.
			Key key=new Key("VolunteerWorkers",this.GetType(),true);
			key["lid"] = lid;

			return key;
		}

		#endregion
	}


    /// <summary>
    /// Broker that turns an int lid into a Key and hands each call to PersistentBrokerBase.
    /// </summary>
    public class VolunteerWorkerPersister : PersistentBrokerBase<VolunteerWorker>, IVolunteerWorkerPersister
    {
        public override string TableName { get { return "VolunteerWorkers"; } }


        public VolunteerWorker Retrieve(int lid)
        {
            Key key = new Key(typeof(VolunteerWorker), true, "lid", lid);
            return base.Retrieve(key);
        }


        public VolunteerWorker Retrieve(int lid, Gentle.Framework.Transaction transaction)
        {
            Key key = new Key(typeof(VolunteerWorker), true, "lid", lid);
            return base.Retrieve(key, transaction);//pass transaction
        }

        /// <summary>
        /// Deletes by lid. The transaction overload below does the same inside the caller's
        /// transaction.
        /// </summary>
        public ResultObject Remove(int lid)
        {
            Key key = new Key(typeof(VolunteerWorker), true, "lid", lid);
            return base.Remove(key);
        }

        public ResultObject Remove(int lid, Gentle.Framework.Transaction transaction)
        {
            Key key = new Key(typeof(VolunteerWorker), true, "lid", lid);
            return base.Remove(key, transaction);//pass transaction
        }
    }
}
