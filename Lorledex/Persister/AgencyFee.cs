/*
 * Maps one row of the AgencyFee table to an object through Gentle attributes on its fields, each
 * field naming the column it is read from and written to. The public constructor fills every
 * column, and the private parameterless one serves Copy. Lid cannot be set from outside once the
 * object exists, while the other columns have plain setters. GetKey identifies the row by lid,
 * plus version when concurrency control is on, and Copy with SetNewPrimaryKey lets an existing row
 * be cloned under a new id.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

/*
	[Lorledex.AgencyFee.cs]
*/
namespace Lorledex.Persister
{
	#region AgencyFee  代办费支付

	/// <summary>
	/// AgencyFee 的摘要说明。
	/// </summary>
	[Serializable]
	[TableName("AgencyFee")]
	public class AgencyFee : CommonDataEntity, IDataRowVersion
	{
		#region 字段定义
		/// <summary>
		/// Primary key column. The Lid property has no setter, so after construction this changes
		/// only through Copy or SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
protected int lid;

		[TableColumn("Xtype", NotNull=true)]
protected int xtype;

		[TableColumn("ObjectLid", NotNull=true)]
protected int objectLid;

		[TableColumn("PaidTime", NotNull=true)]
protected DateTime paidTime;

		[TableColumn("PaidMoney", NotNull=true)]
protected decimal paidMoney;

		[TableColumn("PayMethodLid", NotNull=true)]
protected int payMethodLid;

		[TableColumn("ReceiverLid", NotNull=true)]
protected int receiverLid;

		[TableColumn("Status", NotNull=true)]
protected int status;

		/// <summary>
		/// Starts as an empty string, so an instance made by the private constructor holds a
		/// non-null value for this NotNull column.
		/// </summary>
		[TableColumn("Remark", NotNull=true)]
protected string remark = string.Empty;

		[TableColumn("Creator", NotNull=true)]
protected int creator;

		[TableColumn("CreateTime", NotNull=true)]
protected DateTime createTime;

		[TableColumn("LastEditor", NotNull=true)]
protected int lastEditor;

		[TableColumn("LastEditTime", NotNull=true)]
protected DateTime lastEditTime;

		/// <summary>
		/// Carries Gentle's Concurrency attribute, and GetKey adds it to the row key only when
		/// GentleSettings.ConcurrencyControl is on.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]
protected int version;

		#endregion

		#region Constructors
		/// <summary>
		/// Used by Copy in the shown code. Every column keeps its type default except remark, which
		/// keeps its empty-string initializer.
		/// </summary>
		private AgencyFee():base(true) {}

		/// <summary>
		/// Takes a value for every mapped column in table order, lid and version included, and
		/// stores each one without any check.
		/// </summary>
		public AgencyFee(int lid, int xtype, int objectLid, DateTime paidTime, decimal paidMoney, int payMethodLid, int receiverLid, int status, string remark, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
		{
		
			this.lid = lid;
			this.xtype = xtype;
			this.objectLid = objectLid;
			this.paidTime = paidTime;
			this.paidMoney = paidMoney;
			this.payMethodLid = payMethodLid;
			this.receiverLid = receiverLid;
			this.status = status;
			this.remark = remark;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		#endregion
		
		#region Public Properties
        /// <summary>
		/// lid
		/// </summary>
		public int Lid
		{
			get { return lid; }
		}
		
		/// <summary>
		/// xtype
		/// </summary>
		public int Xtype
		{
			get { return xtype; }
			set 
			{ 
				xtype = value;
			}
		}
		
		/// <summary>
		/// objectLid
		/// </summary>
		public int ObjectLid
		{
			get { return objectLid; }
			set 
			{ 
				objectLid = value;
			}
		}
		
		/// <summary>
		/// paidTime
		/// </summary>
		public DateTime PaidTime
		{
			get { return paidTime; }
			set 
			{ 
				paidTime = value;
			}
		}
		
		/// <summary>
		/// paidMoney
		/// </summary>
		public decimal PaidMoney
		{
			get { return paidMoney; }
			set 
			{ 
				paidMoney = value;
			}
		}
		
		/// <summary>
		/// payMethodLid
		/// </summary>
		public int PayMethodLid
		{
			get { return payMethodLid; }
			set 
			{ 
				payMethodLid = value;
			}
		}
		
		/// <summary>
		/// receiverLid
		/// </summary>
		public int ReceiverLid
		{
			get { return receiverLid; }
			set 
			{ 
				receiverLid = value;
			}
		}
		
		/// <summary>
		/// status
		/// </summary>
		public int Status
		{
			get { return status; }
			set 
			{ 
				status = value;
			}
		}
		
		/// <summary>
		/// remark
		/// </summary>
		public string Remark
		{
			get { return remark; }
			set 
			{ 
				remark = value;
			}
		}
		
		/// <summary>
		/// creator
		/// </summary>
		public override int Creator
		{
			get { return creator; }
			set 
			{ 
				creator = value;
			}
		}
		
		/// <summary>
		/// createTime
		/// </summary>
		public override DateTime CreateTime
		{
			get { return createTime; }
			set 
			{ 
				createTime = value;
			}
		}
		
		/// <summary>
		/// lastEditor
		/// </summary>
		public override int LastEditor
		{
			get { return lastEditor; }
			set 
			{ 
				lastEditor = value;
			}
		}
		
		/// <summary>
		/// lastEditTime
		/// </summary>
		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set 
			{ 
				lastEditTime = value;
			}
		}
		
		/// <summary>
		/// version
		/// </summary>
		public int Version
		{
			get { return version; }
			set 
			{ 
				version = value;
			}
		}
		#endregion
	
		#region Public Methods
		
		/// <summary>
		/// 创建现有对象的副本,与GetCopy不同，这里创建对象本身，而不是仅仅拷贝字段定义
		/// </summary>
		public AgencyFee Copy(int lid)
		{
			// Goes through the private constructor so the fields can be assigned directly,
			// including lid, which has no public setter.
			AgencyFee o = new AgencyFee();
			// The new object takes the caller's id, and every other column is copied from this
			// instance, including version and the audit fields. For example, Copy(42) on row 7
			// gives lid 42 with row 7's money, status, remark and version.
			o.lid = lid;
   			o.xtype = this.xtype;
			o.objectLid = this.objectLid;
			o.paidTime = this.paidTime;
			o.paidMoney = this.paidMoney;
			o.payMethodLid = this.payMethodLid;
			o.receiverLid = this.receiverLid;
			o.status = this.status;
			o.remark = this.remark;
			o.creator = this.creator;
			o.createTime = this.createTime;
			o.lastEditor = this.lastEditor;
			o.lastEditTime = this.lastEditTime;
			o.version = this.version;
			return o;
		}

		/// <summary>
		/// Changes the id of this same object in place instead of building a new one.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Cleared together with the id change, so the object is no longer flagged as persisted
			// under the id it had before.
			this.IsPersisted = false;
		}
		#endregion
		/// <summary>
		/// Builds the identity Gentle uses for this row, naming the table by the same string as the
		/// TableName attribute.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("AgencyFee",this.GetType(),true);
			key["lid"] = this.lid;
			// With concurrency control off, the key holds lid alone. With it on, lid 7 and version
			// 3 give a key that matches only version 3 of row 7.
			if( GentleSettings.ConcurrencyControl )
			{
				key["version"]=this.version;
			}
			return key;
		}
	}
	#endregion
}
