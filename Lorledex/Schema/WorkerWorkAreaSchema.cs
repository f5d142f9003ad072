/*
 * Supplies the WorkerWorkArea table name and its two column names, WorkerLid and WorkCityAreaLid,
 * as plain strings or in quoted form.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Schema
{
	/// <summary>
	/// Schema object for the class WorkerWorkArea
	/// </summary>
	[Serializable]
	public class WorkerWorkAreaSchema : SchemaBase
	{
		public override String TableName
		{
			get
			{
				return "WorkerWorkArea";
			}
		}

		/// <summary>
		/// The shorter constructors chain here; with no arguments the alias is String.Empty and the
		/// provider is null.
		/// </summary>
		public WorkerWorkAreaSchema(String alias, IGentleProvider provider) : base(alias, provider) {}
		public WorkerWorkAreaSchema(String alias) : this(alias, null) {}
		public WorkerWorkAreaSchema() : this(String.Empty, null) {}

		public String WorkerLid
		{
			get
			{
				return "WorkerLid";
			}
		}

		public String WorkCityAreaLid
		{
			get
			{
				return "WorkCityAreaLid";
			}
		}

		/// <summary>
		/// Hands the column name and needPrefix straight to SchemaBase.QuoteField and returns its
		/// result.
		/// </summary>
		public String GetWorkerLid(bool needPrefix)
		{
			return base.QuoteField("WorkerLid", needPrefix);
		}
		/// <summary>
		/// The parameterless getters pass needPrefix as true.
		/// </summary>
		public String GetWorkerLid()
		{
			return GetWorkerLid(true);
		}
		public String GetWorkCityAreaLid(bool needPrefix)
		{
			return base.QuoteField("WorkCityAreaLid", needPrefix);
		}
		public String GetWorkCityAreaLid()
		{
			return GetWorkCityAreaLid(true);
		}
	} // End of WorkerWorkAreaSchema
}
