/*
 * Supplies column names for the SettleBillChargeDetail table, which the SettleBillChargeDetail
 * entity maps, for building queries. Each column has a property with its plain name and a Get pair
 * that returns the name through the inherited QuoteField. The parameterless Get always requests
 * the prefix, and the bool overload lets callers choose. The constructors only forward an alias
 * and a provider to SchemaBase.
 */
namespace Lorledex.Schema
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;
	
	[Serializable()]
	public class SettleBillChargeDetailSchema : SchemaBase
	{
		/// <summary>
		/// Same table name as SettleBillChargeDetailPersister.TableName and the entity's TableName
		/// attribute; all three must change together.
		/// </summary>
		public override string TableName
		{
			get
			{
				return @"SettleBillChargeDetail";
			}
		}

		/// <summary>
		/// The shorter constructors chain here with a null provider, and the parameterless one also
		/// passes an empty alias.
		/// </summary>
		public SettleBillChargeDetailSchema(string alias, IGentleProvider provider) : base(alias,provider)
		{}

		public SettleBillChargeDetailSchema(string alias) : this(alias,null)	{}

		public SettleBillChargeDetailSchema() : this(string.Empty,null) {}
	
		/// <summary>
		/// BillNumber and AssignmentLid are the two primary-key columns. A query for a single line
		/// needs conditions on both, because a bill number alone can select several lines.
		/// </summary>
		public string BillNumber 
		{
			get
			{
				return @"BillNumber";
			}
		}
		public string AssignmentLid 
		{
			get
			{
				return @"AssignmentLid";
			}
		}
		public string Line 
		{
			get
			{
				return @"Line";
			}
		}
		public string TimeAmount 
		{
			get
			{
				return @"TimeAmount";
			}
		}
		public string ChargeAmount 
		{
			get
			{
				return @"ChargeAmount";
			}
		}
		/// <summary>
		/// The spelling Ajust is part of the column names, here and in the entity's attributes, so
		/// it has to stay as written to match the table.
		/// </summary>
		public string ChargeAjustAmount 
		{
			get
			{
				return @"ChargeAjustAmount";
			}
		}
		public string SalaryAmount 
		{
			get
			{
				return @"SalaryAmount";
			}
		}
		public string SalaryAjustAmount 
		{
			get
			{
				return @"SalaryAjustAmount";
			}
		}
		public string SalaryPaidWay 
		{
			get
			{
				return @"SalaryPaidWay";
			}
		}
		public string Remark 
		{
			get
			{
				return @"Remark";
			}
		}
		/// <summary>
		/// Each column has this pair of methods: the bool overload forwards the name and the flag
		/// to QuoteField, and the parameterless one passes true.
		/// </summary>
		public string GetBillNumber(bool needPrefix)
		{
			return base.QuoteField(@"BillNumber", needPrefix);
		}
		public string GetBillNumber()
		{
			return GetBillNumber(true);
		}
		public string GetAssignmentLid(bool needPrefix)
		{
			return base.QuoteField(@"AssignmentLid", needPrefix);
		}
		public string GetAssignmentLid()
		{
			return GetAssignmentLid(true);
		}
		public string GetLine(bool needPrefix)
		{
			return base.QuoteField(@"Line", needPrefix);
		}
		public string GetLine()
		{
			return GetLine(true);
		}
		public string GetTimeAmount(bool needPrefix)
		{
			return base.QuoteField(@"TimeAmount", needPrefix);
		}
		public string GetTimeAmount()
		{
			return GetTimeAmount(true);
		}
		public string GetChargeAmount(bool needPrefix)
		{
			return base.QuoteField(@"ChargeAmount", needPrefix);
		}
		public string GetChargeAmount()
		{
			return GetChargeAmount(true);
		}
		public string GetChargeAjustAmount(bool needPrefix)
		{
			return base.QuoteField(@"ChargeAjustAmount", needPrefix);
		}
		public string GetChargeAjustAmount()
		{
			return GetChargeAjustAmount(true);
		}
		public string GetSalaryAmount(bool needPrefix)
		{
			return base.QuoteField(@"SalaryAmount", needPrefix);
		}
		public string GetSalaryAmount()
		{
			return GetSalaryAmount(true);
		}
		public string GetSalaryAjustAmount(bool needPrefix)
		{
			return base.QuoteField(@"SalaryAjustAmount", needPrefix);
		}
		public string GetSalaryAjustAmount()
		{
			return GetSalaryAjustAmount(true);
		}
		public string GetSalaryPaidWay(bool needPrefix)
		{
			return base.QuoteField(@"SalaryPaidWay", needPrefix);
		}
		public string GetSalaryPaidWay()
		{
			return GetSalaryPaidWay(true);
		}
		/// <summary>
		/// The last pair follows the same pattern, returning the Remark column name with or without
		/// the prefix as needPrefix says.
		/// </summary>
		public string GetRemark(bool needPrefix)
		{
			return base.QuoteField(@"Remark", needPrefix);
		}
		public string GetRemark()
		{
			return GetRemark(true);
		}
	}
}
