/*
 * Maps one row of the Schedule table through Gentle attributes. Each row holds a weekday, start
 * and end times, a first week date and a week interval for the object that Xtype and ObjectLid
 * identify. The class derives from IntKeyEntity rather than CommonDataEntity and has no version or
 * editor columns, so GetKey returns lid alone and no concurrency value enters the key. The class
 * only stores these values and computes no dates from them.
 */
using Gentle.Framework;
using System;
using System.Security.Cryptography;

using Lorledex.Framework;

namespace Lorledex.Persister {
	/// <summary>
	/// Schedule 数据实体
	/// </summary>
	[Serializable]
	[TableName("Schedule")]
	public class Schedule : IntKeyEntity {
		[TableColumn("Lid", NotNull=true), PrimaryKey]
		protected int lid;

		[TableColumn("Xtype", NotNull=true)]
		protected int xtype;

		[TableColumn("ObjectLid", NotNull=true)]
		protected int objectLid;

		[TableColumn("WeekDay", NotNull=true)]
		protected int weekDay;

		[TableColumn("StartTime", NotNull=true)]
		protected DateTime startTime;

		[TableColumn("EndTime", NotNull=true)]
		protected DateTime endTime;

		[TableColumn("FirstWeekDate", NotNull=true)]
		protected DateTime firstWeekDate;

		[TableColumn("IntervalWeeks", NotNull=true)]
		protected int intervalWeeks;

		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;

		/// <summary>
		/// The parameters follow the field order. The four int parameters and the four DateTime
		/// parameters sit in runs, so swapped positional arguments among them still compile.
		/// </summary>
		public Schedule(int lid, int xtype, int objectLid, int weekDay, DateTime startTime, DateTime endTime, DateTime firstWeekDate, int intervalWeeks, DateTime createTime) : base(true){
			this.lid = lid;
			this.xtype = xtype;
			this.objectLid = objectLid;
			this.weekDay = weekDay;
			this.startTime = startTime;
			this.endTime = endTime;
			this.firstWeekDate = firstWeekDate;
			this.intervalWeeks = intervalWeeks;
			this.createTime = createTime;
		}

		/// <summary>
		/// Copy uses this to get an empty instance before it assigns every field.
		/// </summary>
		private Schedule() : base(true){}

		public int Lid {
			get { return lid; }
		}

		/// <summary>
		/// X类型；1员工，2客户
		/// </summary>
		public int Xtype {
			get { return xtype; }
			set { xtype = value; }
		}

		/// <summary>
		/// X编号
		/// </summary>
		public int ObjectLid {
			get { return objectLid; }
			set { objectLid = value; }
		}

		/// <summary>
		/// 每周哪天
		/// </summary>
		public int WeekDay {
			get { return weekDay; }
			set { weekDay = value; }
		}

		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime StartTime {
			get { return startTime; }
			set { startTime = value; }
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		public DateTime EndTime {
			get { return endTime; }
			set { endTime = value; }
		}

		/// <summary>
		/// 第一个计划周日期
		/// </summary>
		public DateTime FirstWeekDate {
			get { return firstWeekDate; }
			set { firstWeekDate = value; }
		}

		/// <summary>
		/// 间隔周数
		/// </summary>
		public int IntervalWeeks {
			get { return intervalWeeks; }
			set { intervalWeeks = value; }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime {
			get { return createTime; }
			set { createTime = value; }
		}

		/// <summary>
		/// Copies every field except lid, which takes the argument. For example, Copy(30) on a
		/// schedule with lid 4 and IntervalWeeks 2 gives lid 30 and IntervalWeeks 2. IsPersisted is
		/// left as the private constructor sets it.
		/// </summary>
		public Schedule Copy(int lid){
			Schedule target = new Schedule();
			target.lid = lid;
			target.xtype = this.xtype;
			target.objectLid = this.objectLid;
			target.weekDay = this.weekDay;
			target.startTime = this.startTime;
			target.endTime = this.endTime;
			target.firstWeekDate = this.firstWeekDate;
			target.intervalWeeks = this.intervalWeeks;
			target.createTime = this.createTime;
			return target;
		}

		/// <summary>
		/// Clearing IsPersisted makes a later persist treat the schedule as not yet stored under
		/// the new lid.
		/// </summary>
		public override void SetNewPrimaryKey(int lid) {
			this.lid = lid;
			IsPersisted = false;
		}

		/// <summary>
		/// The key is lid only, whatever GentleSettings.ConcurrencyControl says, because this
		/// entity has no version field.
		/// </summary>
		public override Key GetKey() {
			Key key;

			key = new Key("Schedule", this.GetType(), true);
			key["lid"] = lid;

			return key;
		}
	}
}
