/*
 * Describes the MaidContracts table for building queries. For each column declared on
 * MaidContract, a property returns the bare column name, and a GetX method returns the same name
 * passed through the base class's QuoteField. The alias and provider given to the constructors go
 * to CommonDataSchemaBase. The names here must stay in step with the TableColumn names on
 * MaidContract, because nothing links the two.
 */
#pragma warning restore 1591

using System;

using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	#region Schema

	[Serializable]
	public class MaidContractsSchema : CommonDataSchemaBase
	{

		#region Property

		/// <summary>
		/// Same table name as MaidContract's TableName attribute and
		/// MaidContractPersister.TableName, so renaming the table means changing all three.
		/// </summary>
		public override string TableName
		{
			get { return "MaidContracts";}
		}

		#region Alias
		#endregion

		/// <summary>
		/// Every constructor ends here, and alias and provider are passed through to the base class
		/// untouched.
		/// </summary>
		public MaidContractsSchema(string alias, IGentleProvider provider) : base(alias, provider) {}

		/// <summary>
		/// Shorter forms: this one passes a null provider, and the parameterless one below also
		/// passes String.Empty as the alias.
		/// </summary>
		public MaidContractsSchema(string alias) : this(alias, null) {}

		public MaidContractsSchema() : this(String.Empty, null) {}

		/// <summary>
		/// The plain-name properties return column names with no quoting or prefix, for example
		/// "Lid"; GetLid gives the form built by QuoteField.
		/// </summary>
		public string Lid
		{
			get { return "Lid";}
		}

		public string Xtype
		{
			get { return "Xtype";}
		}

		public string ClientLid
		{
			get { return "ClientLid";}
		}

		public string OrganizationLid
		{
			get { return "OrganizationLid";}
		}

		public string AssignedStoreLid
		{
			get { return "AssignedStoreLid";}
		}

		public string ServiceContent
		{
			get { return "ServiceContent";}
		}

		public string StartDate
		{
			get { return "StartDate";}
		}

		public string EndDate
		{
			get { return "EndDate";}
		}

		public string LabourTestDate
		{
			get { return "LabourTestDate";}
		}

		public string ServiceAddress
		{
			get { return "ServiceAddress";}
		}

		public string ChargeType
		{
			get { return "ChargeType";}
		}

		public string ChargePrice
		{
			get { return "ChargePrice";}
		}

		public string UseReturnForegift
		{
			get { return "UseReturnForegift";}
		}

		public string MonthReturnForegift
		{
			get { return "MonthReturnForegift";}
		}

		public string FixedChargeAmount
		{
			get { return "FixedChargeAmount";}
		}

		public string AfterXMonth
		{
			get { return "AfterXMonth";}
		}

		public string NewFixedCharge
		{
			get { return "NewFixedCharge";}
		}

		public string MinSalary
		{
			get { return "MinSalary";}
		}

		public string MaxSalary
		{
			get { return "MaxSalary";}
		}

		public string PayableAgencyAmount
		{
			get { return "PayableAgencyAmount";}
		}

		public string WorkerAgeLimit
		{
			get { return "WorkerAgeLimit";}
		}

		public string ReceiverLid
		{
			get { return "ReceiverLid";}
		}

		public string ForemanLid
		{
			get { return "ForemanLid";}
		}

		public string AssignedHandlerLid
		{
			get { return "AssignedHandlerLid";}
		}

		public string Comment
		{
			get { return "Comment";}
		}

		public string Status
		{
			get { return "Status";}
		}

		public string IsWait
		{
			get { return "IsWait";}
		}

		public string ShareOption
		{
			get { return "ShareOption";}
		}

		public string OrderTime
		{
			get { return "OrderTime";}
		}

		/// <summary>
		/// Creator, CreateTime, LastEditor and LastEditTime override CommonDataSchemaBase members,
		/// so code holding only the base schema type can still name this table's audit columns.
		/// </summary>
		public override string Creator
		{
			get { return "Creator";}
		}

		public override string CreateTime
		{
			get { return "CreateTime";}
		}

		public override string LastEditor
		{
			get { return "LastEditor";}
		}

		public override string LastEditTime
		{
			get { return "LastEditTime";}
		}

		/// <summary>
		/// Names the column that MaidContract.GetKey adds to the key when concurrency control is
		/// on.
		/// </summary>
		public string Version
		{
			get { return "Version";}
		}

		#endregion

		#region GetProp
		/// <summary>
		/// needPrefix goes straight to QuoteField, and every column below repeats this pattern, so
		/// a change to quoting belongs in QuoteField rather than here. For example, GetLid(false)
		/// and GetLid(true) both pass the literal "Lid" and differ only in the flag.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Each parameterless overload defaults needPrefix to true, so GetLid() returns the same as
		/// GetLid(true); pass false for the form without the prefix.
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}

		public string GetXtype(bool needPrefix)
		{
			return QuoteField("Xtype", needPrefix);
		}

		public string GetXtype()
		{
			return GetXtype(true);
		}

		public string GetClientLid(bool needPrefix)
		{
			return QuoteField("ClientLid", needPrefix);
		}

		public string GetClientLid()
		{
			return GetClientLid(true);
		}

		public string GetOrganizationLid(bool needPrefix)
		{
			return QuoteField("OrganizationLid", needPrefix);
		}

		public string GetOrganizationLid()
		{
			return GetOrganizationLid(true);
		}

		public string GetAssignedStoreLid(bool needPrefix)
		{
			return QuoteField("AssignedStoreLid", needPrefix);
		}

		public string GetAssignedStoreLid()
		{
			return GetAssignedStoreLid(true);
		}

		public string GetServiceContent(bool needPrefix)
		{
			return QuoteField("ServiceContent", needPrefix);
		}

		public string GetServiceContent()
		{
			return GetServiceContent(true);
		}

		public string GetStartDate(bool needPrefix)
		{
			return QuoteField("StartDate", needPrefix);
		}

		public string GetStartDate()
		{
			return GetStartDate(true);
		}

		public string GetEndDate(bool needPrefix)
		{
			return QuoteField("EndDate", needPrefix);
		}

		public string GetEndDate()
		{
			return GetEndDate(true);
		}

		public string GetLabourTestDate(bool needPrefix)
		{
			return QuoteField("LabourTestDate", needPrefix);
		}

		public string GetLabourTestDate()
		{
			return GetLabourTestDate(true);
		}

		public string GetServiceAddress(bool needPrefix)
		{
			return QuoteField("ServiceAddress", needPrefix);
		}

		public string GetServiceAddress()
		{
			return GetServiceAddress(true);
		}

		public string GetChargeType(bool needPrefix)
		{
			return QuoteField("ChargeType", needPrefix);
		}

		public string GetChargeType()
		{
			return GetChargeType(true);
		}

		public string GetChargePrice(bool needPrefix)
		{
			return QuoteField("ChargePrice", needPrefix);
		}

		public string GetChargePrice()
		{
			return GetChargePrice(true);
		}

		public string GetUseReturnForegift(bool needPrefix)
		{
			return QuoteField("UseReturnForegift", needPrefix);
		}

		public string GetUseReturnForegift()
		{
			return GetUseReturnForegift(true);
		}

		public string GetMonthReturnForegift(bool needPrefix)
		{
			return QuoteField("MonthReturnForegift", needPrefix);
		}

		public string GetMonthReturnForegift()
		{
			return GetMonthReturnForegift(true);
		}

		public string GetFixedChargeAmount(bool needPrefix)
		{
			return QuoteField("FixedChargeAmount", needPrefix);
		}

		public string GetFixedChargeAmount()
		{
			return GetFixedChargeAmount(true);
		}

		public string GetAfterXMonth(bool needPrefix)
		{
			return QuoteField("AfterXMonth", needPrefix);
		}

		public string GetAfterXMonth()
		{
			return GetAfterXMonth(true);
		}

		public string GetNewFixedCharge(bool needPrefix)
		{
			return QuoteField("NewFixedCharge", needPrefix);
		}

		public string GetNewFixedCharge()
		{
			return GetNewFixedCharge(true);
		}

		public string GetMinSalary(bool needPrefix)
		{
			return QuoteField("MinSalary", needPrefix);
		}

		public string GetMinSalary()
		{
			return GetMinSalary(true);
		}

		public string GetMaxSalary(bool needPrefix)
		{
			return QuoteField("MaxSalary", needPrefix);
		}

		public string GetMaxSalary()
		{
			return GetMaxSalary(true);
		}

		public string GetPayableAgencyAmount(bool needPrefix)
		{
			return QuoteField("PayableAgencyAmount", needPrefix);
		}

		public string GetPayableAgencyAmount()
		{
			return GetPayableAgencyAmount(true);
		}

		public string GetWorkerAgeLimit(bool needPrefix)
		{
			return QuoteField("WorkerAgeLimit", needPrefix);
		}

		public string GetWorkerAgeLimit()
		{
			return GetWorkerAgeLimit(true);
		}

		public string GetReceiverLid(bool needPrefix)
		{
			return QuoteField("ReceiverLid", needPrefix);
		}

		public string GetReceiverLid()
		{
			return GetReceiverLid(true);
		}

		public string GetForemanLid(bool needPrefix)
		{
			return QuoteField("ForemanLid", needPrefix);
		}

		public string GetForemanLid()
		{
			return GetForemanLid(true);
		}

		public string GetAssignedHandlerLid(bool needPrefix)
		{
			return QuoteField("AssignedHandlerLid", needPrefix);
		}

		public string GetAssignedHandlerLid()
		{
			return GetAssignedHandlerLid(true);
		}

		public string GetComment(bool needPrefix)
		{
			return QuoteField("Comment", needPrefix);
		}

		public string GetComment()
		{
			return GetComment(true);
		}

		public string GetStatus(bool needPrefix)
		{
			return QuoteField("Status", needPrefix);
		}

		public string GetStatus()
		{
			return GetStatus(true);
		}

		public string GetIsWait(bool needPrefix)
		{
			return QuoteField("IsWait", needPrefix);
		}

		public string GetIsWait()
		{
			return GetIsWait(true);
		}

		public string GetShareOption(bool needPrefix)
		{
			return QuoteField("ShareOption", needPrefix);
		}

		public string GetShareOption()
		{
			return GetShareOption(true);
		}

		public string GetOrderTime(bool needPrefix)
		{
			return QuoteField("OrderTime", needPrefix);
		}

		public string GetOrderTime()
		{
			return GetOrderTime(true);
		}

		/// <summary>
		/// These four overrides let base-class code get this table's quoted audit column names
		/// under the same needPrefix rule.
		/// </summary>
		public override string GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		public override string GetCreator()
		{
			return GetCreator(true);
		}

		public override string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		public override string GetLastEditor(bool needPrefix)
		{
			return QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		public override string GetLastEditTime(bool needPrefix)
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}

		/// <summary>
		/// Quoted form of the concurrency column; as with the other getters, the overload with no
		/// argument below passes true.
		/// </summary>
		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		public string GetVersion()
		{
			return GetVersion(true);
		}

		#endregion

	}

	#endregion
}
