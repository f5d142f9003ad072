using System;
using Lorledex.Framework;
using Lorledex.Persister;
using Gentle.Framework;
namespace Lorledex.Schema
{
	/// <summary>
	/// Summary description for CallHistorySchema.
	/// </summary>
	[Serializable]
	public class CallHistorySchema : CommonDataSchemaBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName 
		{ 
			// Queries built from this schema name this table, so it must match the table the
			// CallHistory data is stored in.
			get { return "CallHistory"; }
		}

		/// <summary>
		/// The provider may be null, as the shorter constructors pass; the alias is what QuoteField
		/// can use as the column prefix.
		/// </summary>
		public CallHistorySchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public CallHistorySchema(string alias) : this(alias, null) {}
		/// <summary>
		/// An empty alias is passed here, so prefixed names from this instance carry no alias of
		/// their own.
		/// </summary>
		public CallHistorySchema() : this(String.Empty, null) {}

		/// <summary>
		/// 列名
		/// </summary>
		public string Lid
		{
			// These plain properties return the bare column name with no quoting or prefix; use
			// the Get methods when building SQL text.
			get { return "Lid"; }
		}

		public string CallCenterGuid
		{
			get { return "CallCenterGuid"; }
		}

		public string OrganizationLid
		{
			get { return "OrganizationLid"; }
		}

		public string CallPhone
		{
			get { return "CallPhone"; }
		}

		public string LocalPhone
		{
			get { return "LocalPhone"; }
		}

		public string CallDirection
		{
			get { return "CallDirection"; }
		}

		public string CallTime
		{
			get { return "CallTime"; }
		}

		public string CallContent
		{
			get { return "CallContent"; }
		}

		public string CallPhoneDistrict
		{
			get { return "CallPhoneDistrict"; }
		}

		public string HangupType
		{
			get { return "HangupType"; }
		}

		public string RecordTime
		{
			get { return "RecordTime"; }
		}

		public string RecordFile
		{
			get { return "RecordFile"; }
		}

		public string RecordSeconds
		{
			get { return "RecordSeconds"; }
		}

		public string RecordXtype
		{
			get { return "RecordXtype"; }
		}

		public string CallStatus
		{
			get { return "CallStatus"; }
		}

		public string CallObjectLid
		{
			get { return "CallObjectLid"; }
		}

		public string CallObjectXtype
		{
			get { return "CallObjectXtype"; }
		}

		public string CallObjectName
		{
			get { return "CallObjectName"; }
		}

		/// <summary>
		/// The audit columns override the base so shared code can find them by the same names on
		/// every CommonDataSchemaBase table.
		/// </summary>
		public override string Creator
		{
			get { return "Creator"; }
		}

		public override string CreateTime
		{
			get { return "CreateTime"; }
		}

		public override string LastEditor
		{
			get { return "LastEditor"; }
		}

		public override string LastEditTime
		{
			get { return "LastEditTime"; }
		}

		/// <summary>
		/// Version is not part of the base class, so shared code cannot reach it through
		/// CommonDataSchemaBase.
		/// </summary>
		public string Version
		{
			get { return "Version"; }
		}

		#region 带前缀的列名

		/// <summary>
		/// get Lid column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetLid(bool needPrefix)
		{
			// The string passed to QuoteField must match the property above; if a column is
			// renamed, both places must change together.
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// get Lid column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetLid()
		{
			// The parameterless form always asks for the prefix, so it is the one to use in joins
			// where two tables share a column name.
			return GetLid(true);
		}

		/// <summary>
		/// get CallCenterGuid column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallCenterGuid(bool needPrefix)
		{
			return QuoteField("CallCenterGuid", needPrefix);
		}

		/// <summary>
		/// get CallCenterGuid column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallCenterGuid()
		{
			return GetCallCenterGuid(true);
		}

		/// <summary>
		/// get OrganizationLid column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetOrganizationLid(bool needPrefix)
		{
			return QuoteField("OrganizationLid", needPrefix);
		}

		/// <summary>
		/// get OrganizationLid column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetOrganizationLid()
		{
			return GetOrganizationLid(true);
		}

		/// <summary>
		/// get CallPhone column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallPhone(bool needPrefix)
		{
			return QuoteField("CallPhone", needPrefix);
		}

		/// <summary>
		/// get CallPhone column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallPhone()
		{
			return GetCallPhone(true);
		}

		/// <summary>
		/// get LocalPhone column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetLocalPhone(bool needPrefix)
		{
			return QuoteField("LocalPhone", needPrefix);
		}

		/// <summary>
		/// get LocalPhone column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetLocalPhone()
		{
			return GetLocalPhone(true);
		}

		/// <summary>
		/// get CallDirection column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallDirection(bool needPrefix)
		{
			return QuoteField("CallDirection", needPrefix);
		}

		/// <summary>
		/// get CallDirection column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallDirection()
		{
			return GetCallDirection(true);
		}

		/// <summary>
		/// get CallTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallTime(bool needPrefix)
		{
			return QuoteField("CallTime", needPrefix);
		}

		/// <summary>
		/// get CallTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallTime()
		{
			return GetCallTime(true);
		}

		/// <summary>
		/// get CallContent column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallContent(bool needPrefix)
		{
			return QuoteField("CallContent", needPrefix);
		}

		/// <summary>
		/// get CallContent column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallContent()
		{
			return GetCallContent(true);
		}

		/// <summary>
		/// get CallPhoneDistrict column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallPhoneDistrict(bool needPrefix)
		{
			return QuoteField("CallPhoneDistrict", needPrefix);
		}

		/// <summary>
		/// get CallPhoneDistrict column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallPhoneDistrict()
		{
			return GetCallPhoneDistrict(true);
		}

		/// <summary>
		/// get HangupType column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetHangupType(bool needPrefix)
		{
			return QuoteField("HangupType", needPrefix);
		}

		/// <summary>
		/// get HangupType column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetHangupType()
		{
			return GetHangupType(true);
		}

		/// <summary>
		/// get RecordTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetRecordTime(bool needPrefix)
		{
			return QuoteField("RecordTime", needPrefix);
		}

		/// <summary>
		/// get RecordTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetRecordTime()
		{
			return GetRecordTime(true);
		}

		/// <summary>
		/// get RecordFile column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetRecordFile(bool needPrefix)
		{
			return QuoteField("RecordFile", needPrefix);
		}

		/// <summary>
		/// get RecordFile column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetRecordFile()
		{
			return GetRecordFile(true);
		}

		/// <summary>
		/// get RecordSeconds column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetRecordSeconds(bool needPrefix)
		{
			return QuoteField("RecordSeconds", needPrefix);
		}

		/// <summary>
		/// get RecordSeconds column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetRecordSeconds()
		{
			return GetRecordSeconds(true);
		}

		/// <summary>
		/// get RecordXtype column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetRecordXtype(bool needPrefix)
		{
			return QuoteField("RecordXtype", needPrefix);
		}

		/// <summary>
		/// get RecordXtype column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetRecordXtype()
		{
			return GetRecordXtype(true);
		}

		/// <summary>
		/// get CallStatus column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallStatus(bool needPrefix)
		{
			return QuoteField("CallStatus", needPrefix);
		}

		/// <summary>
		/// get CallStatus column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallStatus()
		{
			return GetCallStatus(true);
		}

		/// <summary>
		/// get CallObjectLid column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallObjectLid(bool needPrefix)
		{
			return QuoteField("CallObjectLid", needPrefix);
		}

		/// <summary>
		/// get CallObjectLid column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallObjectLid()
		{
			return GetCallObjectLid(true);
		}

		/// <summary>
		/// get CallObjectXtype column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallObjectXtype(bool needPrefix)
		{
			return QuoteField("CallObjectXtype", needPrefix);
		}

		/// <summary>
		/// get CallObjectXtype column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallObjectXtype()
		{
			return GetCallObjectXtype(true);
		}

		/// <summary>
		/// get CallObjectName column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetCallObjectName(bool needPrefix)
		{
			return QuoteField("CallObjectName", needPrefix);
		}

		/// <summary>
		/// get CallObjectName column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetCallObjectName()
		{
			return GetCallObjectName(true);
		}

		/// <summary>
		/// get Creator column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetCreator(bool needPrefix)
		{
			// These overrides keep the audit columns quoted the same way as the other columns of
			// this table.
			return QuoteField("Creator", needPrefix);
		}

		/// <summary>
		/// get Creator column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetCreator()
		{
			return GetCreator(true);
		}

		/// <summary>
		/// get CreateTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		/// <summary>
		/// get CreateTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		/// <summary>
		/// get LastEditor column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);
		}

		/// <summary>
		/// get LastEditor column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		/// <summary>
		/// get LastEditTime column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		/// <summary>
		/// get LastEditTime column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// get Version column name with prefix
		/// </summary>
		/// <param name="needPrefix">if need Prefix</param>
		/// <returns>column name</returns>
		public string GetVersion(bool needPrefix)
		{
			// Version is quoted like any other column here; these methods only produce its name.
			return QuoteField("Version", needPrefix);
		}

		/// <summary>
		/// get Version column name with prefix
		/// </summary>
		/// <returns>column name</returns>
		public string GetVersion()
		{
			return GetVersion(true);
		}

		#endregion
	}
}
