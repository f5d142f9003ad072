/*
 * Maps one row of the ReturnVisistRegister table to an object through Gentle attributes, with a
 * protected field per column and public properties over those fields. The finish time and the
 * three score fields are nullable and mapped with NotNull=false, so null stands for a column that
 * holds no value. Lid is the primary key. Version carries the Concurrency attribute and joins the
 * key in GetKey only while GentleSettings.ConcurrencyControl is on. Copy clones a record under
 * another key; SetNewPrimaryKey re-keys this record and marks it as not yet stored.
 */
using Gentle.Framework;
using System;
using System.Security.Cryptography;

using Lorledex.Framework;

namespace Lorledex.Persister {
	/// <summary>
	/// ReturnVisistRegister 数据实体
	/// </summary>
	[Serializable]
	[TableName("ReturnVisistRegister")]
	public class ReturnVisistRegister : CommonDataEntity, IDataRowVersion {
		[TableColumn("Lid", NotNull=true), PrimaryKey]
		protected int lid;

		/// <summary>
		/// Only the lid number of the related record is stored here; this class does not check that
		/// such a record exists.
		/// </summary>
		[TableColumn("AssignmentLid", NotNull=true)]
		protected int assignmentLid;

		[TableColumn("PlanVisitTime", NotNull=true)]
		protected DateTime planVisitTime;

		/// <summary>
		/// Stays null until a value is assigned. The nullable score fields below follow the same
		/// rule, and Copy carries a null across as null.
		/// </summary>
		[TableColumn("VisitFinishTime", NotNull=false)]
		protected DateTime? visitFinishTime;
	
		[TableColumn("OverallEvaluate", NotNull=false)]
		protected int? overallEvaluate;

		[TableColumn("CompanyServiceScore", NotNull=false)]
		protected int? companyServiceScore;
	
		[TableColumn("WorkerServiceScore", NotNull=false)]
		protected int? workerServiceScore;

		[TableColumn("HandleResult", NotNull=true)]
		protected int handleResult;

		[TableColumn("Status", NotNull=true)]
		protected int status;

		[TableColumn("Creator", NotNull=true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;

		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;

		/// <summary>
		/// Row version column. When concurrency control is on, GetKey puts this value into the key
		/// next to lid.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]
		protected int version;

		/// <summary>
		/// Unlike the nullable columns, Comment is declared NotNull and starts as an empty string.
		/// The constructor and Copy still overwrite it with any value they are given, null
		/// included.
		/// </summary>
		[TableColumn("Comment", NotNull=true)]
		protected string comment = string.Empty;

		/// <summary>
		/// The argument order differs from the field order: comment comes right after
		/// workerServiceScore, and handleResult and status follow it. Several int and int?
		/// parameters sit next to each other, so swapped positional arguments still compile.
		/// </summary>
		public ReturnVisistRegister(int lid, int assignmentLid, DateTime planVisitTime, DateTime? visitFinishTime, int? overallEvaluate, int? companyServiceScore, int? workerServiceScore, string comment, int handleResult, int status, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true){
			this.lid = lid;
			this.assignmentLid = assignmentLid;
			this.planVisitTime = planVisitTime;
			this.visitFinishTime = visitFinishTime;
			this.overallEvaluate = overallEvaluate;
			this.companyServiceScore = companyServiceScore;
			this.workerServiceScore = workerServiceScore;
			this.comment = comment;
			this.handleResult = handleResult;
			this.status = status;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		/// Copy uses this to get an empty instance before it assigns every field.
		/// </summary>
		private ReturnVisistRegister() : base(true){}

		public int Lid {
			get { return lid; }
		}

		/// <summary>
		/// 维修单编号
		/// </summary>
		public int AssignmentLid {
			get { return assignmentLid; }
			set { assignmentLid = value; }
		}

		/// <summary>
		/// 服务时间
		/// </summary>
		public DateTime PlanVisitTime {
			get { return planVisitTime; }
			set { planVisitTime = value; }
		}

		/// <summary>
		/// 回访完成时间
		/// </summary>
		public DateTime? VisitFinishTime {
			get { return visitFinishTime; }
			set { visitFinishTime = value; }
		}

		/// <summary>
		/// 维修综合评价: 1、满意;2、基本满意;3、不满意;
		/// </summary>
		public int? OverallEvaluate {
			get { return overallEvaluate; }
			set { overallEvaluate = value; }
		}

		/// <summary>
		/// 公司服务评分:1-5
		/// </summary>
		public int? CompanyServiceScore {
			get { return companyServiceScore; }
			set { companyServiceScore = value; }
		}

		/// <summary>
		/// 维修工人服务评分:1-5
		/// </summary>
		public int? WorkerServiceScore {
			get { return workerServiceScore; }
			set { workerServiceScore = value; }
		}

		/// <summary>
		/// 回访意见
		/// </summary>
		public string Comment {
			get { return comment; }
			set { comment = value; }
		}

		/// <summary>
		/// 回访结果
		/// </summary>
		public int HandleResult {
			get { return handleResult; }
			set { handleResult = value; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		public int Status {
			get { return status; }
			set { status = value; }
		}

		public override int Creator {
			get { return creator; }
			set { creator = value; }
		}

		public override DateTime CreateTime {
			get { return createTime; }
			set { createTime = value; }
		}

		public override int LastEditor {
			get { return lastEditor; }
			set { lastEditor = value; }
		}

		/// <summary>
		/// 最后修改时间
		/// </summary>
		public override DateTime LastEditTime {
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}

		public int Version {
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// Copies every field except lid, which takes the argument. For example, Copy(15) on a
		/// record with lid 9, version 2 and a null VisitFinishTime gives lid 15, version 2 and a
		/// null VisitFinishTime. IsPersisted is left as the private constructor sets it.
		/// </summary>
		public ReturnVisistRegister Copy(int lid){
			ReturnVisistRegister target = new ReturnVisistRegister();
			target.lid = lid;
			target.assignmentLid = this.assignmentLid;
			target.planVisitTime = this.planVisitTime;
			target.visitFinishTime = this.visitFinishTime;
			target.overallEvaluate = this.overallEvaluate;
			target.companyServiceScore = this.companyServiceScore;
			target.workerServiceScore = this.workerServiceScore;
			target.comment = this.comment;
			target.handleResult = this.handleResult;
			target.status = this.status;
			target.creator = this.creator;
			target.createTime = this.createTime;
			target.lastEditor = this.lastEditor;
			target.lastEditTime = this.lastEditTime;
			target.version = this.version;
			return target;
		}

		/// <summary>
		/// Clearing IsPersisted makes a later persist treat the record as not yet stored under the
		/// new lid.
		/// </summary>
		public override void SetNewPrimaryKey(int lid) {
			this.lid = lid;
			IsPersisted = false;
		}

		/// <summary>
		/// Always puts lid in the key, and adds version only while
		/// GentleSettings.ConcurrencyControl is true. For example, lid 9 with version 2 gives lid=9
		/// and version=2, or lid=9 alone when concurrency control is off.
		/// </summary>
		public override Key GetKey() {
			Key key;

			key = new Key("ReturnVisistRegister", this.GetType(), true);
			key["lid"] = lid;

			if (GentleSettings.ConcurrencyControl) {
				key["version"] = version;
			}

			return key;
		}
	}
}
