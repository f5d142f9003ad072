/*
 * Supplies Schedule table column names for building queries. Each column has a property that
 * returns its plain name, plus a pair of Get methods that return the name produced by the
 * inherited QuoteField. The parameterless Get methods always pass true for needPrefix, so callers
 * who want no prefix must call the bool overload with false. The alias and provider given at
 * construction go to SchemaBase.
 */
namespace Lorledex.Schema
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;
	
	[Serializable()]
	public class ScheduleSchema : SchemaBase
	{
		public override string TableName
		{
			get
			{
				return @"Schedule";
			}
		}

		/// <summary>
		/// The shorter constructors chain here with a null provider; the parameterless one also
		/// passes an empty alias.
		/// </summary>
		public ScheduleSchema(string alias, IGentleProvider provider) : base(alias,provider)
		{}

		public ScheduleSchema(string alias) : this(alias,null)	{}

		public ScheduleSchema() : this(string.Empty,null) {}
	
		/// <summary>
		/// These properties return the column names as literals, with no quoting or prefix, so
		/// renaming a column means changing both the property and its Get pair.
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
		public string ObjectLid 
		{
			get
			{
				return @"ObjectLid";
			}
		}
		public string WeekDay 
		{
			get
			{
				return @"WeekDay";
			}
		}
		public string StartTime 
		{
			get
			{
				return @"StartTime";
			}
		}
		public string EndTime 
		{
			get
			{
				return @"EndTime";
			}
		}
		public string FirstWeekDate 
		{
			get
			{
				return @"FirstWeekDate";
			}
		}
		public string IntervalWeeks 
		{
			get
			{
				return @"IntervalWeeks";
			}
		}
		public string CreateTime 
		{
			get
			{
				return @"CreateTime";
			}
		}
		/// <summary>
		/// Every column has this pair of methods. The bool overload passes the fixed column name
		/// and the flag to QuoteField, and the parameterless overload calls it with true.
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
		public string GetObjectLid(bool needPrefix)
		{
			return base.QuoteField(@"ObjectLid", needPrefix);
		}
		public string GetObjectLid()
		{
			return GetObjectLid(true);
		}
		public string GetWeekDay(bool needPrefix)
		{
			return base.QuoteField(@"WeekDay", needPrefix);
		}
		public string GetWeekDay()
		{
			return GetWeekDay(true);
		}
		public string GetStartTime(bool needPrefix)
		{
			return base.QuoteField(@"StartTime", needPrefix);
		}
		public string GetStartTime()
		{
			return GetStartTime(true);
		}
		public string GetEndTime(bool needPrefix)
		{
			return base.QuoteField(@"EndTime", needPrefix);
		}
		public string GetEndTime()
		{
			return GetEndTime(true);
		}
		public string GetFirstWeekDate(bool needPrefix)
		{
			return base.QuoteField(@"FirstWeekDate", needPrefix);
		}
		public string GetFirstWeekDate()
		{
			return GetFirstWeekDate(true);
		}
		public string GetIntervalWeeks(bool needPrefix)
		{
			return base.QuoteField(@"IntervalWeeks", needPrefix);
		}
		public string GetIntervalWeeks()
		{
			return GetIntervalWeeks(true);
		}
		public string GetCreateTime(bool needPrefix)
		{
			return base.QuoteField(@"CreateTime", needPrefix);
		}
		public string GetCreateTime()
		{
			return GetCreateTime(true);
		}
	}
}
