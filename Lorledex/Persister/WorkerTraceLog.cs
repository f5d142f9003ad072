/*
 * Maps one row of the WorkerTraceLog table to an object through Gentle attributes: a TraceLog
 * string, a WorkerLid, creator and edit columns, and a version column. The public constructor sets
 * every column, and the private empty constructor is used by Copy, which clones all columns under
 * a new lid. SetNewPrimaryKey rekeys the object in place and clears IsPersisted. GetKey builds the
 * Gentle key from lid and adds version only when Gentle concurrency control is switched on.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	[Serializable]
	[TableName("WorkerTraceLog")]
	public class WorkerTraceLog : CommonDataEntity, IDataRowVersion
	{
		[PrimaryKey]
		[TableColumn("Lid", NotNull = true)]
		protected int lid;
		[TableColumn("WorkerLid", NotNull = true)]
		protected int workerLid;
		[TableColumn("Creator", NotNull = true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime;
		/// <summary>
		/// Marked as the concurrency column, and GetKey puts it into the key only while
		/// GentleSettings.ConcurrencyControl is true.
		/// </summary>
		[Concurrency]
		[TableColumn("Version", NotNull = true)]
		protected int version;
		/// <summary>
		/// Starts as String.Empty, so an object made by the private constructor never holds null
		/// here. The public constructor and the setter store whatever they are given.
		/// </summary>
		[TableColumn("TraceLog", NotNull = true)]
		protected string traceLog = String.Empty;

		public WorkerTraceLog(
			int lid,
			int workerLid,
			string traceLog,
			int creator,
			DateTime createTime,
			int lastEditor,
			DateTime lastEditTime,
			int version)
			: base(true)
		{
			this.lid = lid;
			this.workerLid = workerLid;
			this.traceLog = traceLog;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		private WorkerTraceLog()
			: base(true)
		{
		}

		/// <summary>
		/// Read-only, so the key changes only through SetNewPrimaryKey or when Copy builds a new
		/// object.
		/// </summary>
		public int Lid
		{
			get
			{
				return this.lid;
			}
		}

		public int WorkerLid
		{
			get
			{
				return this.workerLid;
			}
			set
			{
				this.workerLid = value;
			}
		}

		public string TraceLog
		{
			get
			{
				return this.traceLog;
			}
			set
			{
				this.traceLog = value;
			}
		}

		public override int Creator
		{
			get
			{
				return this.creator;
			}
			set
			{
				this.creator = value;
			}
		}

		public override DateTime CreateTime
		{
			get
			{
				return this.createTime;
			}
			set
			{
				this.createTime = value;
			}
		}

		public override int LastEditor
		{
			get
			{
				return this.lastEditor;
			}
			set
			{
				this.lastEditor = value;
			}
		}

		public override DateTime LastEditTime
		{
			get
			{
				return this.lastEditTime;
			}
			set
			{
				this.lastEditTime = value;
			}
		}

		public int Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		/// <summary>
		/// Copies every column, version included, so only lid differs from the source. For example,
		/// Copy(42) on a row with version 3 gives lid 42 and version 3. IsPersisted is not set
		/// here.
		/// </summary>
		public WorkerTraceLog Copy(int lid)
		{
			WorkerTraceLog destination = new WorkerTraceLog();
			destination.lid = lid;
			destination.workerLid = this.workerLid;
			destination.traceLog = this.traceLog;
			destination.creator = this.creator;
			destination.createTime = this.createTime;
			destination.lastEditor = this.lastEditor;
			destination.lastEditTime = this.lastEditTime;
			destination.version = this.version;
			return destination;
		}

		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Cleared because the object now carries a key that has not been stored.
			this.IsPersisted = false;
		}

		public override Key GetKey()
		{
			Key key;
			key = new Key(typeof(WorkerTraceLog).Name, GetType(), true);
			key["lid"] = this.lid;
			// With the setting off the key is lid alone. With it on, both lid and the current
			// version go into the key.
			if (GentleSettings.ConcurrencyControl)
			{
				key["version"] = version;
			}

			return key;
		}
	}
}
