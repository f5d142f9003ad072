/*
 * Maps one CallHistory row to an object through Gentle attributes, tying each protected field to
 * its column, with lid as primary key and version as the concurrency column. Values arrive through
 * the full constructor and are changed one by one through the setters. Copy and SetNewPrimaryKey
 * give an instance a new key, and GetKey builds the key Gentle uses to find its row. Most fields
 * are plain integers or strings whose meaning is set elsewhere, and two timestamps may be null.
 */
using System;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	/// <summary>
	/// CallHistory　的摘要说明
	/// </summary>
	[Serializable()]
    [TableName("CallHistory")]   
	public class CallHistory:CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// No setter exists for Lid, so the key can only be changed by the constructor, Copy or
		/// SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid",NotNull=true),PrimaryKey]protected int lid;
		/// <summary>
		/// String fields start as empty strings, so an instance made by the private constructor
		/// holds no null for these NotNull columns. The public constructor stores whatever it is
		/// given, null included.
		/// </summary>
		[TableColumn("CallCenterGuid",NotNull=true)]protected string callCenterGuid = string.Empty;
		[TableColumn("OrganizationLid",NotNull=true)]protected int organizationLid;
		[TableColumn("CallPhone",NotNull=true)]protected string callPhone = string.Empty;
		[TableColumn("LocalPhone",NotNull=true)]protected string localPhone = string.Empty;
		[TableColumn("CallDirection",NotNull=true)]protected int callDirection;
		/// <summary>
		/// CallTime and RecordTime are the only nullable columns in this class, typed DateTime? so
		/// that a missing value can be held as null rather than as a default date.
		/// </summary>
		[TableColumn("CallTime",NotNull=false)]protected DateTime? callTime;
		[TableColumn("CallContent",NotNull=true)]protected string callContent = string.Empty;
		[TableColumn("CallPhoneDistrict",NotNull=true)]protected string callPhoneDistrict = string.Empty;
		[TableColumn("HangupType",NotNull=true)]protected int hangupType;
		[TableColumn("RecordTime",NotNull=false)]protected DateTime? recordTime;
		[TableColumn("RecordFile",NotNull=true)]protected string recordFile = string.Empty;
		[TableColumn("RecordSeconds",NotNull=true)]protected int recordSeconds;
		[TableColumn("RecordXtype",NotNull=true)]protected int recordXtype;
		[TableColumn("CallStatus",NotNull=true)]protected int callStatus;
		[TableColumn("CallObjectLid",NotNull=true)]protected int callObjectLid;
		[TableColumn("CallObjectXtype",NotNull=true)]protected int callObjectXtype;
		[TableColumn("CallObjectName",NotNull=true)]protected string callObjectName = string.Empty;
		[TableColumn("Creator",NotNull=true)]protected int creator;
		[TableColumn("CreateTime",NotNull=true)]protected DateTime createTime;
		[TableColumn("LastEditor",NotNull=true)]protected int lastEditor;
		[TableColumn("LastEditTime",NotNull=true)]protected DateTime lastEditTime;
		/// <summary>
		/// Version carries the Concurrency attribute, and GetKey adds it to the key when Gentle
		/// concurrency control is on.
		/// </summary>
		[TableColumn("Version",NotNull=true),Concurrency]protected int version;
		/// <summary>
		/// The parameters follow the field order exactly. Many neighbouring parameters share the
		/// type int or string, so swapping two of them still compiles; callers must keep the order.
		/// </summary>
		public CallHistory( int lid, string callCenterGuid, int organizationLid, string callPhone, string localPhone, int callDirection, DateTime? callTime, string callContent, string callPhoneDistrict, int hangupType, DateTime? recordTime, string recordFile, int recordSeconds, int recordXtype, int callStatus, int callObjectLid, int callObjectXtype, string callObjectName, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version):base(true)
		{
			this.lid = lid;
			this.callCenterGuid = callCenterGuid;
			this.organizationLid = organizationLid;
			this.callPhone = callPhone;
			this.localPhone = localPhone;
			this.callDirection = callDirection;
			this.callTime = callTime;
			this.callContent = callContent;
			this.callPhoneDistrict = callPhoneDistrict;
			this.hangupType = hangupType;
			this.recordTime = recordTime;
			this.recordFile = recordFile;
			this.recordSeconds = recordSeconds;
			this.recordXtype = recordXtype;
			this.callStatus = callStatus;
			this.callObjectLid = callObjectLid;
			this.callObjectXtype = callObjectXtype;
			this.callObjectName = callObjectName;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		///<summary>
		/// default constructor
		///</summary>
		private CallHistory():base(true)
		{
		}
		public int Lid
		{
			get{return lid;}
		}
		public string CallCenterGuid
		{
			get{return callCenterGuid;}
			set
			{
				callCenterGuid = value;
			}
		}
		public int OrganizationLid
		{
			get{return organizationLid;}
			set
			{
				organizationLid = value;
			}
		}
		public string CallPhone
		{
			get{return callPhone;}
			set
			{
				callPhone = value;
			}
		}
		public string LocalPhone
		{
			get{return localPhone;}
			set
			{
				localPhone = value;
			}
		}
		public int CallDirection
		{
			get{return callDirection;}
			set
			{
				callDirection = value;
			}
		}
		public DateTime? CallTime
		{
			get{return callTime;}
			set
			{
				callTime = value;
			}
		}
		public string CallContent
		{
			get{return callContent;}
			set
			{
				callContent = value;
			}
		}
		public string CallPhoneDistrict
		{
			get{return callPhoneDistrict;}
			set
			{
				callPhoneDistrict = value;
			}
		}
		public int HangupType
		{
			get{return hangupType;}
			set
			{
				hangupType = value;
			}
		}
		public DateTime? RecordTime
		{
			get{return recordTime;}
			set
			{
				recordTime = value;
			}
		}
		public string RecordFile
		{
			get{return recordFile;}
			set
			{
				recordFile = value;
			}
		}
		public int RecordSeconds
		{
			get{return recordSeconds;}
			set
			{
				recordSeconds = value;
			}
		}
		public int RecordXtype
		{
			get{return recordXtype;}
			set
			{
				recordXtype = value;
			}
		}
		public int CallStatus
		{
			get{return callStatus;}
			set
			{
				callStatus = value;
			}
		}
		public int CallObjectLid
		{
			get{return callObjectLid;}
			set
			{
				callObjectLid = value;
			}
		}
		public int CallObjectXtype
		{
			get{return callObjectXtype;}
			set
			{
				callObjectXtype = value;
			}
		}
		public string CallObjectName
		{
			get{return callObjectName;}
			set
			{
				callObjectName = value;
			}
		}
		/// <summary>
		/// Creator, CreateTime, LastEditor and LastEditTime override base-class members, so code
		/// that only knows CommonDataEntity can read and set the audit values of a call record.
		/// </summary>
		public override int Creator
		{
			get{return creator;}
			set
			{
				creator = value;
			}
		}
		public override DateTime CreateTime
		{
			get{return createTime;}
			set
			{
				createTime = value;
			}
		}
		public override int LastEditor
		{
			get{return lastEditor;}
			set
			{
				lastEditor = value;
			}
		}
		public override DateTime LastEditTime
		{
			get{return lastEditTime;}
			set
			{
				lastEditTime = value;
			}
		}
		public int Version
		{
			get{return version;}
			set
			{
				version = value;
			}
		}
		/// <summary>
		/// Makes a field-by-field copy through the private constructor, keeping version and audit
		/// values and replacing only lid. For example, Copy(12) on record 5 gives a record 12 with
		/// the same phone numbers, status and version.
		/// </summary>
		public CallHistory Copy(int lid)
		{
			CallHistory callHistory = new CallHistory();
			callHistory.lid = lid;
			callHistory.callCenterGuid = callCenterGuid;
			callHistory.organizationLid = organizationLid;
			callHistory.callPhone = callPhone;
			callHistory.localPhone = localPhone;
			callHistory.callDirection = callDirection;
			callHistory.callTime = callTime;
			callHistory.callContent = callContent;
			callHistory.callPhoneDistrict = callPhoneDistrict;
			callHistory.hangupType = hangupType;
			callHistory.recordTime = recordTime;
			callHistory.recordFile = recordFile;
			callHistory.recordSeconds = recordSeconds;
			callHistory.recordXtype = recordXtype;
			callHistory.callStatus = callStatus;
			callHistory.callObjectLid = callObjectLid;
			callHistory.callObjectXtype = callObjectXtype;
			callHistory.callObjectName = callObjectName;
			callHistory.creator = creator;
			callHistory.createTime = createTime;
			callHistory.lastEditor = lastEditor;
			callHistory.lastEditTime = lastEditTime;
			callHistory.version = version;
			return callHistory;
		}

		public override void SetNewPrimaryKey(int lid)
		{
			// Sets the new key and clears IsPersisted, so Gentle stores the object as a new row
			// rather than updating the row under the old key.
			this.lid = lid;
			this.IsPersisted = false;
		}
		public override Gentle.Framework.Key GetKey()
		{
			// The key is built from the table name and the runtime type, so an instance of a
			// subclass produces a key of its own type.
			Key key=new Key("CallHistory",this.GetType(),true);
			key["lid"]=lid;
			// When Gentle concurrency control is on, version joins lid in the key, so the key
			// matches only a row holding the same version as this object.
			if(Gentle.Framework.GentleSettings.ConcurrencyControl)
			{
				key["version"]=Version;
			}
			return key;
		 
		}
	}
}
