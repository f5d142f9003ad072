/*
 * Supplies WorkerTraceLog column names to query-building code. Each property returns a bare column
 * name. Each Get method passes that name and a needPrefix flag to QuoteField from
 * CommonDataSchemaBase, and the parameterless Get overloads call the flagged form with true.
 * Creator, CreateTime, LastEditor and LastEditTime are overrides, so code holding only a
 * CommonDataSchemaBase gets these names. Lid, WorkerLid, TraceLog and Version can be reached only
 * through this type.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Schema
{
	[Serializable]
	public class WorkerTraceLogSchema : CommonDataSchemaBase
	{
		/// <summary>
		/// Same string as the TableName attribute on WorkerTraceLog and the persister's TableName,
		/// so a table rename needs all three changed.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "WorkerTraceLog";
			}
		}
		
		public WorkerTraceLogSchema(string alias, IGentleProvider provider)
			: base(alias, provider)
		{
		}
		
		/// <summary>
		/// Both shorter constructors pass a null provider. This one keeps the caller's alias, while
		/// the parameterless one passes string.Empty.
		/// </summary>
		public WorkerTraceLogSchema(string alias)
			: this(alias, null)
		{
		}
		
		public WorkerTraceLogSchema()
			: this(string.Empty, null)
		{
		}
		
		#region Columns
		
		public string Lid
		{
			get
			{
				return "Lid";
			}
		}
		
		public string WorkerLid
		{
			get
			{
				return "WorkerLid";
			}
		}
		
		public string TraceLog
		{
			get
			{
				return "TraceLog";
			}
		}
		
		public override string Creator
		{
			get
			{
				return "Creator";
			}
		}
		
		public override string CreateTime
		{
			get
			{
				return "CreateTime";
			}
		}
		
		public override string LastEditor
		{
			get
			{
				return "LastEditor";
			}
		}
		
		public override string LastEditTime
		{
			get
			{
				return "LastEditTime";
			}
		}
		
		public string Version
		{
			get
			{
				return "Version";
			}
		}
		#endregion
		
		#region 获取全名Column方法
		
		/// <summary>
		/// Repeats the literal instead of reading the Lid property, so renaming the column means
		/// editing both.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return this.QuoteField("Lid", needPrefix);
		}
		
		public string GetLid()
		{
			return this.GetLid(true);
		}
		
		public string GetWorkerLid(bool needPrefix)
		{
			return this.QuoteField("WorkerLid", needPrefix);
		}
		
		public string GetWorkerLid()
		{
			return this.GetWorkerLid(true);
		}
		
		public string GetTraceLog(bool needPrefix)
		{
			return this.QuoteField("TraceLog", needPrefix);
		}
		
		public string GetTraceLog()
		{
			return this.GetTraceLog(true);
		}
		
		public override string GetCreator(bool needPrefix)
		{
			return this.QuoteField("Creator", needPrefix);
		}
		public override string GetCreator()
		{
			return this.GetCreator(true);
		}
		
		public override string GetCreateTime(bool needPrefix)
		{
			return this.QuoteField("CreateTime", needPrefix);
		}
		public override string GetCreateTime()
		{
			return this.GetCreateTime(true);
		}
		
		public override string GetLastEditor(bool needPrefix)
		{
			return this.QuoteField("LastEditor", needPrefix);
		}
		public override string GetLastEditor()
		{
			return this.GetLastEditor(true);
		}
		
		public override string GetLastEditTime(bool needPrefix)
		{
			return this.QuoteField("LastEditTime", needPrefix);
		}
		public override string GetLastEditTime()
		{
			return this.GetLastEditTime(true);
		}
		
		public string GetVersion(bool needPrefix)
		{
			return this.QuoteField("Version", needPrefix);
		}
		
		public string GetVersion()
		{
			return this.GetVersion(true);
		}
		#endregion
	}
}
