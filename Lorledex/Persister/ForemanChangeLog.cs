/*
 * Maps a row of ForemanChangeLog, keyed by lid. Each row holds xtype, objectLid, an old and a new
 * foreman lid, and who created it and when. There are no edit-audit or version fields, so GetKey
 * uses lid alone. Copy duplicates every field under a new lid, and SetNewPrimaryKey changes lid on
 * the same instance and clears IsPersisted.
 */
using System;
using Gentle.Framework;

namespace Lorledex.Persister
{
	#region ForemanChangeLog
	/// <summary>
	/// Class Entity for table ForemanChangeLog.
	/// </summary>
	[Serializable]
	[TableName("ForemanChangeLog")]
	public class ForemanChangeLog:Lorledex.Framework.IntKeyEntity
	{
		#region Member Variables

		/// <summary>
		/// Primary key, with a read-only property; only the constructor, Copy and SetNewPrimaryKey
		/// set it.
		/// </summary>
		[TableColumn("Lid", NotNull=true)]
		[PrimaryKey()]
		protected int lid;
	
		[TableColumn("Xtype", NotNull=true)]
		protected int xtype;
	
		[TableColumn("ObjectLid", NotNull=true)]
		protected int objectLid;
	
		[TableColumn("OldForemanLid", NotNull=true)]
		protected int oldForemanLid;
	
		[TableColumn("NewForemanLid", NotNull=true)]
		protected int newForemanLid;

		/// <summary>
		/// Unlike Employee, Creator and CreateTime here are ordinary properties, not overrides,
		/// because this class derives from IntKeyEntity.
		/// </summary>
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
	
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Create a new ForemanChangeLog object.
		/// </summary>
		public ForemanChangeLog(int lid, int xtype, int objectLid, int oldForemanLid, int newForemanLid, int creator, DateTime createTime) : base(true)
		{
			this.lid = lid; 
			this.xtype = xtype; 
			this.objectLid = objectLid; 
			this.oldForemanLid = oldForemanLid; 
			this.newForemanLid = newForemanLid; 
			this.creator = creator; 
			this.createTime = createTime; 
		}
		
		/// <summary>
		/// Create new object with UnitTest = true;'
		/// </summary>
		private ForemanChangeLog() : base(true) {}
		#endregion
	   
		#region Public Properties

		/// <summary>
		/// Lid.
		/// </summary>
		public int Lid			{ get { return lid;    } }
		/// <summary>
		/// Xtype.
		/// </summary>
		public int Xtype { get { return xtype; } set {xtype = value; } }
		/// <summary>
		/// ObjectLid.
		/// </summary>
		public int ObjectLid { get { return objectLid; } set {objectLid = value; } }
		/// <summary>
		/// OldForemanLid.
		/// </summary>
		public int OldForemanLid { get { return oldForemanLid; } set {oldForemanLid = value; } }
		/// <summary>
		/// NewForemanLid.
		/// </summary>
		public int NewForemanLid { get { return newForemanLid; } set {newForemanLid = value; } }
		/// <summary>
		/// Creator.
		/// </summary>
		public int Creator { get { return creator;    } set {    creator = value; } }
		/// <summary>
		/// CreateTime.
		/// </summary>
		public DateTime CreateTime { get { return createTime;    } set {    createTime = value; } }

		#endregion

		#region Public Members

		/// <summary>
		/// CopyNew
		/// </summary>
		public ForemanChangeLog Copy(int lid)
		{
			// Every field except lid is copied from this instance, including creator and
			// createTime.
			ForemanChangeLog copy = new ForemanChangeLog();
			copy.lid = lid;
			copy.xtype = xtype;
			copy.objectLid = objectLid;
			copy.oldForemanLid = oldForemanLid;
			copy.newForemanLid = newForemanLid;
			copy.creator = creator;
			copy.createTime = createTime;
			return copy;
		}
		
		/// <summary>
		/// SetNewPrimaryKey
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Marks the instance as not yet stored under its new lid.
			this.IsPersisted = false;
		}

		public override Key GetKey()
		{
			// No version column exists, so the key never carries concurrency data, whatever the
			// Gentle settings are.
			Key key = new Key("ForemanChangeLog", this.GetType(), true);
			key["lid"] = lid;
			return key;
		}

		#endregion
		
	}
	#endregion

}
