/*
 * Describes the WorkerSkill link table in three ways. WorkerSkillSchema names its two columns for
 * building queries, WorkerSkill is the mapped row whose key is both columns together, and
 * WorkerSkillPersister retrieves or removes one row by that pair. The entity holds no other data,
 * so each worker and skill pair either has a row or does not.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// WorkerSkillSchema public class. This public class is mapped to the 'WorkerSkill' database table.
	/// </summary>
	[Serializable]
	public class WorkerSkillSchema : SchemaBase
	{
		public override string TableName
		{
			get { return "WorkerSkill"; }
		}

		#region Constructors
		/// <summary>
		/// Construct a empty WorkerSkillSchema
		/// </summary>
		/// <param name="alias">Table alias name</param>
		/// <param name="provider">Gentle provider</param>
		public WorkerSkillSchema( string alias, IGentleProvider provider ) : base( alias, provider ) {}
		/// <summary>
		/// Both shorter constructors chain to the full one with a null provider; the parameterless
		/// one also passes String.Empty as the alias.
		/// </summary>
		public WorkerSkillSchema( string alias ) : this( alias, null ) {} 
		public WorkerSkillSchema() : this( String.Empty, null ) {} 
		#endregion

		#region Shared columns in database
		/// <summary>
		/// These return bare, unquoted column names. The Get methods below return QuoteField output
		/// instead, and their parameterless forms pass true for needPrefix.
		/// </summary>
		public string WorkerLid { get { return "WorkerLid"; } }
		public string SkillLid { get { return "SkillLid"; } }
		public string GetWorkerLid( bool needPrefix ) { return QuoteField("WorkerLid", needPrefix); }
		public string GetWorkerLid() { return GetWorkerLid(true); }
		public string GetSkillLid( bool needPrefix ) { return QuoteField("SkillLid", needPrefix); }
		public string GetSkillLid() { return GetSkillLid(true); }
		#endregion
	}
}

namespace Lorledex.Persister
{
	/// <summary>
	/// WorkerSkill public class. This public class is mapped to the 'WorkerSkill' database table.
	/// </summary>
	[Serializable, TableName("WorkerSkill")]
	public class WorkerSkill: PersistentEntity 
	{

		#region Shared columns in database
		/// <summary>
		/// Both fields are marked PrimaryKey, so the row key is the pair. Their properties are
		/// read-only, so the pair changes only through the constructor, Copy or SetNewPrimaryKey.
		/// </summary>
		[TableColumn("WorkerLid", NotNull = true), PrimaryKey]
		protected int workerLid; 
		[TableColumn("SkillLid", NotNull = true), PrimaryKey]
		protected int skillLid; 
		#endregion

		#region Constructors
		public WorkerSkill(int workerLid, int skillLid):base(true)
		{
			this.workerLid = workerLid;
			this.skillLid = skillLid;
		}

		private WorkerSkill(): base(true)
		{
		}
		#endregion

		#region Public properties
		public int WorkerLid
		{
			get { return workerLid; }
		}
		public int SkillLid
		{
			get { return skillLid; }
		}
		#endregion

		#region Public methods
        /// <summary>
        /// Returns a new WorkerSkill holding only the two given keys. Since the entity has no other
        /// columns, none of this object's state is carried over.
        /// </summary>
        public WorkerSkill Copy(int workerLid, int skillLid)
        {
			WorkerSkill workerSkill = new WorkerSkill();
			workerSkill.workerLid = workerLid;
			workerSkill.skillLid = skillLid;
			return workerSkill;
		}
        /// <summary>
        /// Re-keys this object in place and sets IsPersisted to false. Unlike Worker's version,
        /// this method is not an override, because it takes two keys.
        /// </summary>
        public void SetNewPrimaryKey(int workerLid, int skillLid)
        {
			this.workerLid = workerLid;
			this.skillLid = skillLid;
			IsPersisted = false;
		}
		/// <summary>
		/// No version entry is added, because this entity has no concurrency column.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key( "WorkerSkill", GetType(), true );
			key[ "workerLid" ] = workerLid;
			key[ "skillLid" ] = skillLid;
			return key;
		}
		#endregion
	}

	/// <summary>
	/// WorkerSkillPersister public class. This public class is mapped to the 'WorkerSkill' database table.
	/// </summary>
	public class WorkerSkillPersister: PersistentBrokerBase<WorkerSkill>, IWorkerSkillPersister
	{
		public override string TableName
		{
			get { return "WorkerSkill"; }
		}
        public WorkerSkill Retrieve(int workerLid, int skillLid)
        {
			// The key is created with workerLid, and skillLid is added through the indexer, so the
			// lookup uses both parts of the composite key. Each Remove below builds the same key.
			Key key = new Key(typeof(WorkerSkill), true, "workerLid", workerLid);
			key["skillLid"] = skillLid;
            return Retrieve(key);
        }

        public WorkerSkill Retrieve(int workerLid, int skillLid, Transaction transaction)
        {
			Key key = new Key(typeof(WorkerSkill), true, "workerLid", workerLid);
			key["skillLid"] = skillLid;
            return Retrieve(key, transaction);
        }
        public ResultObject Remove(int workerLid, int skillLid)
        {
			Key key = new Key(typeof(WorkerSkill), true, "workerLid", workerLid);
			key["skillLid"] = skillLid;
            return Remove(key);
        }
        public ResultObject Remove(int workerLid, int skillLid, Transaction transaction)
        {
			Key key = new Key(typeof(WorkerSkill), true, "workerLid", workerLid);
			key["skillLid"] = skillLid;
            return Remove(key, transaction);
        }
		#region Constructors
		public WorkerSkillPersister()
		{
		}
		#endregion
	}
}
