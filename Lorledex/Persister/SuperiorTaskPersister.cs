/*
 * Maps rows of the SuperiorTasks table to SuperiorTask objects through Gentle attributes, and
 * provides SuperiorTaskPersister, a broker that fetches or deletes one row by its integer lid.
 * Each protected field carries a TableColumn attribute naming its column. The persister and GetKey
 * both build keys under the name "lid", so the two must stay in step. The Version field is marked
 * for concurrency, and GetKey adds it to the key only while GentleSettings.ConcurrencyControl is
 * on. The audit values (creator, create time, last editor and last edit time) are exposed through
 * overrides of CommonDataEntity members.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
    /// <summary>
    /// This table name must match the string in GetKey and the one in
    /// SuperiorTaskPersister.TableName, since all three are separate literals.
    /// </summary>
    [TableName("SuperiorTasks")]
	[Serializable]
    public class SuperiorTask : CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Lid is the primary key, and its property has no setter, so it changes only through the
		/// constructor, Copy or SetNewPrimaryKey.
		/// </summary>
		[PrimaryKey, TableColumn("Lid", NotNull=true)]			
		protected  int lid;

		[TableColumn("SuperiorLid", NotNull=true)]			
		protected  int superiorLid;

		[TableColumn("SubordinateLid", NotNull=true)]			
		protected  int subordinateLid;

		[TableColumn("TaskCaption", NotNull=true)]			
		protected  string taskCaption = string.Empty;

		/// <summary>
		/// Column names such as TaskDesicription and FinshPencent are matched literally against the
		/// database and the schema class, so respelling one here alone would break the mapping.
		/// </summary>
		[TableColumn("TaskDesicription", NotNull=true)]			
		protected  string taskDesicription = string.Empty;

		[TableColumn("DispatchTime", NotNull=true)]			
		protected  System.DateTime dispatchTime;

		/// <summary>
		/// DeadlineTime, PlanFinishTime and ActualFinishTime are the only nullable time columns.
		/// The other DateTime fields are value types and always hold a value, DateTime.MinValue if
		/// never assigned.
		/// </summary>
		[TableColumn("DeadlineTime", NotNull=false)]			
		protected  System.DateTime? deadlineTime;

		[TableColumn("Summary", NotNull=true)]			
		protected  string summary = string.Empty;

		[TableColumn("PlanFinishTime", NotNull=false)]			
		protected  System.DateTime? planFinishTime;

		[TableColumn("ActualFinishTime", NotNull=false)]			
		protected  System.DateTime? actualFinishTime;

		[TableColumn("FinshPencent", NotNull=true)]			
		protected  int finshPencent;

		[TableColumn("Status", NotNull=true)]			
		protected  int status;

		[TableColumn("Creator", NotNull=true)]			
		protected  int creator;

		[TableColumn("CreateTime", NotNull=true)]			
		protected  System.DateTime createTime;

		[TableColumn("LastEditor", NotNull=true)]			
		protected  int lastEditor;

		[TableColumn("LastEditTime", NotNull=true)]			
		protected  System.DateTime lastEditTime;

		/// <summary>
		/// The Concurrency attribute marks this as the row version for Gentle. GetKey includes it
		/// only when concurrency control is switched on.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]			
		protected  int version;

        /// <summary>
        /// Assigns every mapped field from its argument, lid and version included, overwriting the
        /// string.Empty defaults with whatever is passed.
        /// </summary>
        public SuperiorTask( int lid, int superiorLid, int subordinateLid, string taskCaption, string taskDesicription, System.DateTime dispatchTime, System.DateTime? deadlineTime, string summary, System.DateTime? planFinishTime, System.DateTime? actualFinishTime, int finshPencent, int status, int creator, System.DateTime createTime, int lastEditor, System.DateTime lastEditTime, int version) : base(true)
		{
			this.lid = lid;
			this.superiorLid = superiorLid;
			this.subordinateLid = subordinateLid;
			this.taskCaption = taskCaption;
			this.taskDesicription = taskDesicription;
			this.dispatchTime = dispatchTime;
			this.deadlineTime = deadlineTime;
			this.summary = summary;
			this.planFinishTime = planFinishTime;
			this.actualFinishTime = actualFinishTime;
			this.finshPencent = finshPencent;
			this.status = status;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		/// Copy builds its result from this private constructor before filling in the fields.
		/// </summary>
		private SuperiorTask() : base(true){}

		
		public int Lid
		{
			get { return lid; }
		}

		public int SuperiorLid
		{
			get { return superiorLid; }
			set { superiorLid=value; }
		}

		public int SubordinateLid
		{
			get { return subordinateLid; }
			set { subordinateLid=value; }
		}

		public string TaskCaption
		{
			get { return taskCaption; }
			set { taskCaption=value; }
		}

		public string TaskDesicription
		{
			get { return taskDesicription; }
			set { taskDesicription=value; }
		}

		public System.DateTime DispatchTime
		{
			get { return dispatchTime; }
			set { dispatchTime=value; }
		}

		public System.DateTime? DeadlineTime
		{
			get { return deadlineTime; }
			set { deadlineTime=value; }
		}

		public string Summary
		{
			get { return summary; }
			set { summary=value; }
		}

		public System.DateTime? PlanFinishTime
		{
			get { return planFinishTime; }
			set { planFinishTime=value; }
		}

		public System.DateTime? ActualFinishTime
		{
			get { return actualFinishTime; }
			set { actualFinishTime=value; }
		}

		public int FinshPencent
		{
			get { return finshPencent; }
			set { finshPencent=value; }
		}

		public int Status
		{
			get { return status; }
			set { status=value; }
		}

		/// <summary>
		/// Creator, CreateTime, LastEditor and LastEditTime override CommonDataEntity members, so
		/// base-class code reads and writes these audit values through this class's fields.
		/// </summary>
		public override int Creator
		{
			get { return creator; }
			set { creator=value; }
		}

		public override System.DateTime CreateTime
		{
			get { return createTime; }
            set { createTime = value; }
		}

		public override int LastEditor
		{
			get { return lastEditor; }
			set { lastEditor=value; }
		}

		public override System.DateTime LastEditTime
		{
			get { return lastEditTime; }
            set { lastEditTime = value; }
		}

		/// <summary>
		/// Because GetKey can include the version, changing it alters the key that GetKey returns
		/// under concurrency control.
		/// </summary>
		public int Version
		{
			get { return version; }
			set { version=value; }
		}

		#region for Copy with a new primary key.
		/// <summary>
		/// Returns a new entity with the given lid and every other field copied from this one,
		/// version and audit values included. The source object is left unchanged.
		/// </summary>
		public SuperiorTask Copy(int lid)
		{
			SuperiorTask entity=new SuperiorTask();
			entity.lid=lid;
			entity.superiorLid=this.superiorLid;
			entity.subordinateLid=this.subordinateLid;
			entity.taskCaption=this.taskCaption;
			entity.taskDesicription=this.taskDesicription;
			entity.dispatchTime=this.dispatchTime;
			entity.deadlineTime=this.deadlineTime;
			entity.summary=this.summary;
			entity.planFinishTime=this.planFinishTime;
			entity.actualFinishTime=this.actualFinishTime;
			entity.finshPencent=this.finshPencent;
			entity.status=this.status;
			entity.creator=this.creator;
			entity.createTime=this.createTime;
			entity.lastEditor=this.lastEditor;
			entity.lastEditTime=this.lastEditTime;
			entity.version=this.version;


			return entity;
		}
		#endregion

        /// <summary>
        /// Replaces the key on this object in place and clears IsPersisted, so this same instance
        /// is treated as not yet stored under the new lid. Unlike Copy, it keeps no object with the
        /// old key.
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;
            this.IsPersisted = false;
        }


		#region Implementation of IPersistenceCapableEntity

		/// <summary>
		/// returns a Key object based on the primary key and, with concurrency control, the version.
		/// </summary>
		/// <returns>Key</returns>
        public override Key GetKey()
		{
			// Example: lid 42 and version 3 with concurrency control on give a key holding lid=42
			// and version=3; with it off, the key holds only lid=42.
			Key key=new Key("SuperiorTasks",this.GetType(),true);
			key["lid"] = lid;
			if(GentleSettings.ConcurrencyControl)
				key["version"] = version;

			return key;
		}

		#endregion
	}


    /// <summary>
    /// Thin broker over PersistentBrokerBase. Each method turns an int lid into a Key and hands the
    /// work to the base class, with or without a caller's transaction.
    /// </summary>
    public class SuperiorTaskPersister : PersistentBrokerBase<SuperiorTask>, ISuperiorTaskPersister
    {
        public override string TableName { get { return "SuperiorTasks"; } }


        public SuperiorTask Retrieve(int lid)
        {
            // The key name "lid" is the field name also used in GetKey, not the column name Lid.
            // This key never carries the version, whatever the concurrency setting.
            Key key = new Key(typeof(SuperiorTask), true, "lid", lid);
            return base.Retrieve(key);
        }


        public SuperiorTask Retrieve(int lid, Gentle.Framework.Transaction transaction)
        {
            Key key = new Key(typeof(SuperiorTask), true, "lid", lid);
            return base.Retrieve(key, transaction);//pass transaction
        }

        /// <summary>
        /// Deletes by lid alone and returns the base call's ResultObject as is.
        /// </summary>
        public ResultObject Remove(int lid)
        {
            Key key = new Key(typeof(SuperiorTask), true, "lid", lid);
            return base.Remove(key);
        }

        /// <summary>
        /// Same as Remove(int), but passes the caller's transaction through so the delete takes
        /// part in it.
        /// </summary>
        public ResultObject Remove(int lid, Gentle.Framework.Transaction transaction)
        {
            Key key = new Key(typeof(SuperiorTask), true, "lid", lid);
            return base.Remove(key, transaction);//pass transaction
        }
    }
}
