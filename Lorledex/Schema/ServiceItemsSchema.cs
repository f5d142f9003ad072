/*
 * Supplies column names for the ServiceItems table, the same table that ServiceItem maps, for
 * building queries. Each column appears twice: as a property giving the plain name, and as a Get
 * pair that returns the name through the inherited QuoteField. The parameterless form of each pair
 * always asks for the prefix. Construction only passes an alias and a provider to SchemaBase,
 * either of which may be defaulted.
 */
namespace Lorledex.Schema
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;
	
	[Serializable()]
	public class ServiceItemsSchema : SchemaBase
	{
		/// <summary>
		/// The same literal appears in ServiceItemPersister.TableName and in the entity's TableName
		/// attribute, so renaming the table means changing all three.
		/// </summary>
		public override string TableName
		{
			get
			{
				return @"ServiceItems";
			}
		}

		/// <summary>
		/// Alias and provider go straight to SchemaBase; the other two constructors default the
		/// provider to null and, when called with no arguments, the alias to an empty string.
		/// </summary>
		public ServiceItemsSchema(string alias, IGentleProvider provider) : base(alias,provider)
		{}

		public ServiceItemsSchema(string alias) : this(alias,null)	{}

		public ServiceItemsSchema() : this(string.Empty,null) {}
	
		/// <summary>
		/// These are column names such as Lid, while the entity's Gentle key uses the field name
		/// lid; the two are not interchangeable.
		/// </summary>
		public string Lid 
		{
			get
			{
				return @"Lid";
			}
		}
		public string Xtype 
		{
			get
			{
				return @"Xtype";
			}
		}
		public string Code 
		{
			get
			{
				return @"Code";
			}
		}
		public string Name 
		{
			get
			{
				return @"Name";
			}
		}
		public string BusinessMode 
		{
			get
			{
				return @"BusinessMode";
			}
		}
		public string ChargeMode 
		{
			get
			{
				return @"ChargeMode";
			}
		}
		public string ChargeUnit 
		{
			get
			{
				return @"ChargeUnit";
			}
		}
		public string TimeUnit 
		{
			get
			{
				return @"TimeUnit";
			}
		}
		public string MonthlongType 
		{
			get
			{
				return @"MonthlongType";
			}
		}
		public string HasHoliday 
		{
			get
			{
				return @"HasHoliday";
			}
		}
		public string Inactive 
		{
			get
			{
				return @"Inactive";
			}
		}
		/// <summary>
		/// GetLid(false) and GetLid(true) differ only in the flag passed to QuoteField. Every Get
		/// pair below follows the same pattern, with the parameterless form fixed to true.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return base.QuoteField(@"Lid", needPrefix);
		}
		public string GetLid()
		{
			return GetLid(true);
		}
		public string GetXtype(bool needPrefix)
		{
			return base.QuoteField(@"Xtype", needPrefix);
		}
		public string GetXtype()
		{
			return GetXtype(true);
		}
		public string GetCode(bool needPrefix)
		{
			return base.QuoteField(@"Code", needPrefix);
		}
		public string GetCode()
		{
			return GetCode(true);
		}
		public string GetName(bool needPrefix)
		{
			return base.QuoteField(@"Name", needPrefix);
		}
		public string GetName()
		{
			return GetName(true);
		}
		public string GetBusinessMode(bool needPrefix)
		{
			return base.QuoteField(@"BusinessMode", needPrefix);
		}
		public string GetBusinessMode()
		{
			return GetBusinessMode(true);
		}
		public string GetChargeMode(bool needPrefix)
		{
			return base.QuoteField(@"ChargeMode", needPrefix);
		}
		public string GetChargeMode()
		{
			return GetChargeMode(true);
		}
		public string GetChargeUnit(bool needPrefix)
		{
			return base.QuoteField(@"ChargeUnit", needPrefix);
		}
		public string GetChargeUnit()
		{
			return GetChargeUnit(true);
		}
		public string GetTimeUnit(bool needPrefix)
		{
			return base.QuoteField(@"TimeUnit", needPrefix);
		}
		public string GetTimeUnit()
		{
			return GetTimeUnit(true);
		}
		public string GetMonthlongType(bool needPrefix)
		{
			return base.QuoteField(@"MonthlongType", needPrefix);
		}
		public string GetMonthlongType()
		{
			return GetMonthlongType(true);
		}
		public string GetHasHoliday(bool needPrefix)
		{
			return base.QuoteField(@"HasHoliday", needPrefix);
		}
		public string GetHasHoliday()
		{
			return GetHasHoliday(true);
		}
		/// <summary>
		/// As with the other pairs, this literal has to match the Inactive property above, or the
		/// plain and quoted names drift apart.
		/// </summary>
		public string GetInactive(bool needPrefix)
		{
			return base.QuoteField(@"Inactive", needPrefix);
		}
		public string GetInactive()
		{
			return GetInactive(true);
		}
	}
}
