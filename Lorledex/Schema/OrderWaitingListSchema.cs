/*
 * Supplies the OrderWaitingList table name and its sixteen column names for building queries. It
 * derives from CommonDataSchemaBase, so the four audit columns override base members while the
 * other twelve are declared only here. Each property returns the bare column name. Each Get method
 * passes its own literal copy of that name, with a needPrefix flag, to the inherited QuoteField,
 * and every parameterless overload forwards true. The two shorter constructors chain to the full
 * one with an empty alias and a null provider.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;


namespace Lorledex.Schema
{
	/// <summary>
	/// Schema for table "OrderWaitingList".
	/// </summary>
	[Serializable]
	public class OrderWaitingListSchema : CommonDataSchemaBase
	{
		public override string TableName { get { return "OrderWaitingList"; } }

		public OrderWaitingListSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}

		public OrderWaitingListSchema(string alias) : this(alias, (IGentleProvider)null)
		{
		}

    public OrderWaitingListSchema()
        : this(string.Empty, (IGentleProvider)null)
    {
    }

		/// <summary>
		/// Every string here matches the TableColumn name on the OrderWaitingList entity, so a
		/// column rename must touch the entity attribute, this property and its Get method.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		public string OrderLid { get { return "OrderLid"; } }

		public string WorkerLid { get { return "WorkerLid"; } }

		public string FormanLid { get { return "FormanLid"; } }

		/// <summary>
		/// InterviewDate, InterviewTime1 and InterviewTime2 name the only columns the entity maps
		/// as nullable.
		/// </summary>
		public string InterviewDate { get { return "InterviewDate"; } }

		public string InterviewAddress { get { return "InterviewAddress"; } }

		public string InterviewTime1 { get { return "InterviewTime1"; } }

		public string InterviewTime2 { get { return "InterviewTime2"; } }

		public string InterviewResult { get { return "InterviewResult"; } }

		public string Status { get { return "Status"; } }

		public string Comment { get { return "Comment"; } }

		/// <summary>
		/// Overrides a base member, so the audit column names also resolve through a
		/// CommonDataSchemaBase reference.
		/// </summary>
		public override string Creator { get { return "Creator"; } }

		public override string CreateTime { get { return "CreateTime"; } }

		public override string LastEditor { get { return "LastEditor"; } }

		public override string LastEditTime { get { return "LastEditTime"; } }

		/// <summary>
		/// Version is declared here without override, so it is available only through this concrete
		/// type.
		/// </summary>
		public string Version { get { return "Version"; } }

		/// <summary>
		/// Uses its own literal rather than the Lid property, so the two strings must be kept
		/// identical by hand.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Forwards true, the default every parameterless Get overload in this class uses.
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}

		public string GetOrderLid(bool needPrefix)
		{
			return QuoteField("OrderLid", needPrefix);
		}

		public string GetOrderLid()
		{
			return GetOrderLid(true);
		}

		public string GetWorkerLid(bool needPrefix)
		{
			return QuoteField("WorkerLid", needPrefix);
		}

		public string GetWorkerLid()
		{
			return GetWorkerLid(true);
		}

		public string GetFormanLid(bool needPrefix)
		{
			return QuoteField("FormanLid", needPrefix);
		}

		public string GetFormanLid()
		{
			return GetFormanLid(true);
		}

		public string GetInterviewDate(bool needPrefix)
		{
			return QuoteField("InterviewDate", needPrefix);
		}

		public string GetInterviewDate()
		{
			return GetInterviewDate(true);
		}

		public string GetInterviewAddress(bool needPrefix)
		{
			return QuoteField("InterviewAddress", needPrefix);
		}

		public string GetInterviewAddress()
		{
			return GetInterviewAddress(true);
		}

		public string GetInterviewTime1(bool needPrefix)
		{
			return QuoteField("InterviewTime1", needPrefix);
		}

		public string GetInterviewTime1()
		{
			return GetInterviewTime1(true);
		}

		public string GetInterviewTime2(bool needPrefix)
		{
			return QuoteField("InterviewTime2", needPrefix);
		}

		public string GetInterviewTime2()
		{
			return GetInterviewTime2(true);
		}

		public string GetInterviewResult(bool needPrefix)
		{
			return QuoteField("InterviewResult", needPrefix);
		}

		public string GetInterviewResult()
		{
			return GetInterviewResult(true);
		}

		public string GetStatus(bool needPrefix)
		{
			return QuoteField("Status", needPrefix);
		}

		public string GetStatus()
		{
			return GetStatus(true);
		}

		public string GetComment(bool needPrefix)
		{
			return QuoteField("Comment", needPrefix);
		}

		public string GetComment()
		{
			return GetComment(true);
		}

		/// <summary>
		/// The audit Get methods override the base too; each one quotes its literal name exactly as
		/// the non-audit methods do.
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
		/// Version's Get methods are not overrides, matching the Version property above.
		/// </summary>
		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		public string GetVersion()
		{
			return GetVersion(true);
		}
	} // End of OrderWaitingListSchema
} // End of namespace
