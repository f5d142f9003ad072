/*
 * Maps one row of WorkerWorkArea, which pairs a WorkerLid with a WorkCityAreaLid. The two together
 * form the primary key, and the row has no other columns. Both values are read-only once
 * constructed, so Copy and SetNewPrimaryKey are the only ways to get a different pair. GetKey
 * returns both parts and has no version entry.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;

namespace Lorledex.Persister
{
	[Serializable]
	[TableName("WorkerWorkArea")]
	public class WorkerWorkArea : PersistentEntity
	{
		[TableColumn("WorkerLid", NotNull = true)]
		[PrimaryKey]
		protected int workerLid;
		[PrimaryKey]
		[TableColumn("WorkCityAreaLid", NotNull = true)]
		protected int workCityAreaLid;

		public WorkerWorkArea(
			int workerLid,
			int workCityAreaLid)
			: base(true)
		{
			this.workerLid = workerLid;
			this.workCityAreaLid = workCityAreaLid;
		}

		private WorkerWorkArea()
			: base(true)
		{
		}

		public int WorkerLid
		{
			get
			{
				return this.workerLid;
			}
		}

		public int WorkCityAreaLid
		{
			get
			{
				return this.workCityAreaLid;
			}
		}

		/// <summary>
		/// Reads nothing from this instance. Every column is a key part, so the result depends only
		/// on the two arguments.
		/// </summary>
		public WorkerWorkArea Copy(int workerLid, int workCityAreaLid)
		{
			WorkerWorkArea destination = new WorkerWorkArea();
			destination.workerLid = workerLid;
			destination.workCityAreaLid = workCityAreaLid;
			return destination;
		}

		public void SetNewPrimaryKey(int workerLid, int workCityAreaLid)
		{
			this.workerLid = workerLid;
			this.workCityAreaLid = workCityAreaLid;
			IsPersisted = false;
		}

		public override Key GetKey()
		{
			Key key;
			key = new Key(typeof(WorkerWorkArea).Name, GetType(), true);
			key["workerLid"] = this.workerLid;
			key["workCityAreaLid"] = this.workCityAreaLid;
			return key;
		}
	}
}
