/*
 * Supplies the OrderTraceLog table name and column names for building queries. It derives from
 * CommonDataSchemaBase, so the four audit columns (Creator, CreateTime, LastEditor, LastEditTime)
 * are overrides of both the name properties and the Get methods. Lid, ContractLid, TraceLog and
 * Version are declared here only. Every Get method hands its literal column name and a needPrefix
 * flag to QuoteField, and the parameterless versions pass true.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;


namespace Lorledex.Schema
{
	/// <summary>
	/// Schema for table "Order Trace Log".
	/// </summary>
	[Serializable]
	public class OrderTraceLogSchema : CommonDataSchemaBase
	{
		public override string TableName { get { return "OrderTraceLog"; } }

		public OrderTraceLogSchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}

		public OrderTraceLogSchema(string alias) : this(alias, (IGentleProvider)null)
		{
		}

    public OrderTraceLogSchema()
        : this(string.Empty, (IGentleProvider)null)
    {
    }

		/// <summary>
		/// These strings match the TableColumn names on the OrderTraceLog entity, and each is
		/// repeated as a literal in its Get method.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		public string ContractLid { get { return "ContractLid"; } }

		public string TraceLog { get { return "TraceLog"; } }

		/// <summary>
		/// Overrides a base-class member, so code holding this object as a CommonDataSchemaBase
		/// gets these column names too.
		/// </summary>
		public override string Creator { get { return "Creator"; } }

		public override string CreateTime { get { return "CreateTime"; } }

		public override string LastEditor { get { return "LastEditor"; } }

		public override string LastEditTime { get { return "LastEditTime"; } }

		/// <summary>
		/// Version is not an override, so it is reachable only through this concrete type, unlike
		/// the audit columns above.
		/// </summary>
		public string Version { get { return "Version"; } }

		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		public string GetLid()
		{
			return GetLid(true);
		}

		public string GetContractLid(bool needPrefix)
		{
			return QuoteField("ContractLid", needPrefix);
		}

		public string GetContractLid()
		{
			return GetContractLid(true);
		}

		public string GetTraceLog(bool needPrefix)
		{
			return QuoteField("TraceLog", needPrefix);
		}

		public string GetTraceLog()
		{
			return GetTraceLog(true);
		}

		/// <summary>
		/// The audit Get methods override the base as well, with the parameterless form forwarding
		/// true like the others.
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

		public string GetVersion(bool needPrefix)
		{
			return QuoteField("Version", needPrefix);
		}

		public string GetVersion()
		{
			return GetVersion(true);
		}
	} // End of OrderTraceLogSchema
} // End of namespace
