/*
 * Supplies the OrderAssignHistory table name and its six column names for building queries. The
 * names match the TableColumn attributes on the OrderAssignHistory entity. Each property returns
 * the bare name. Each Get method passes the name and a needPrefix flag to the inherited
 * QuoteField, and the parameterless overloads pass true. Constructors with fewer arguments chain
 * to the full one, using an empty alias and a null provider.
 */
using System;
using Lorledex.Framework;
using Gentle.Framework;


namespace Lorledex.Schema
{
	/// <summary>
	/// Schema for table "Order Assign History".
	/// </summary>
	[Serializable]
	public class OrderAssignHistorySchema : SchemaBase
	{
		public override string TableName { get { return "OrderAssignHistory"; } }

		public OrderAssignHistorySchema(string alias, IGentleProvider provider) : base(alias, provider)
		{
		}

		public OrderAssignHistorySchema(string alias) : this(alias, (IGentleProvider)null)
		{
		}

    public OrderAssignHistorySchema()
        : this(string.Empty, (IGentleProvider)null)
    {
    }

		/// <summary>
		/// Each Get method below repeats its column string as a literal, so renaming a column means
		/// editing the property, its Get method and the entity attribute.
		/// </summary>
		public string Lid { get { return "Lid"; } }

		public string ContractLid { get { return "ContractLid"; } }

		public string AssignedStoreLid { get { return "AssignedStoreLid"; } }

		public string AssignedHandlerLid { get { return "AssignedHandlerLid"; } }

		public string Creator { get { return "Creator"; } }

		public string CreateTime { get { return "CreateTime"; } }

		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// The parameterless overloads all forward true, the same default used throughout these
		/// schema classes.
		/// </summary>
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

		public string GetAssignedStoreLid(bool needPrefix)
		{
			return QuoteField("AssignedStoreLid", needPrefix);
		}

		public string GetAssignedStoreLid()
		{
			return GetAssignedStoreLid(true);
		}

		public string GetAssignedHandlerLid(bool needPrefix)
		{
			return QuoteField("AssignedHandlerLid", needPrefix);
		}

		public string GetAssignedHandlerLid()
		{
			return GetAssignedHandlerLid(true);
		}

		public string GetCreator(bool needPrefix)
		{
			return QuoteField("Creator", needPrefix);
		}

		public string GetCreator()
		{
			return GetCreator(true);
		}

		public string GetCreateTime(bool needPrefix)
		{
			return QuoteField("CreateTime", needPrefix);
		}

		public string GetCreateTime()
		{
			return GetCreateTime(true);
		}
	} // End of OrderAssignHistorySchema
} // End of namespace
