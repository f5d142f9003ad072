using System;
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Schema
{
	#region ForemanChangeLogSchema
	/// <summary>
	/// Schema class for table ForemanChangeLog.
	/// </summary>
	[Serializable]
	public class ForemanChangeLogSchema : SchemaBase
	{
		#region Constructors
		/// <summary>
		/// <see cref="SchemaBase"/>
		/// </summary>
		public override string TableName { get { return "ForemanChangeLog"; } }

		/// <summary>
		/// Create a new Entity object on a provider with a specified alias.
		/// </summary>
		public ForemanChangeLogSchema(string alias, IGentleProvider provider)
			:base(alias, provider) {}
	
		/// <summary>
		/// Create a new Entity object on the default provider with a specified alias.
		/// </summary>
		public ForemanChangeLogSchema(string alias)
			: this(alias, null) {}
		
		/// <summary>
		/// Create a new Entity object on the default provider with an auto generated alias.
		/// </summary>
		public ForemanChangeLogSchema(): this(string.Empty, null) {}
		#endregion
	   
		#region Public Properties

		/// <summary>
		/// Bare column names; use the Get methods for the quoted names that go into SQL text.
		/// </summary>
		public string Lid { get { return "Lid"; } }
	
		public string Xtype { get { return "Xtype"; } }
	
		public string ObjectLid { get { return "ObjectLid"; } }
	
		public string OldForemanLid { get { return "OldForemanLid"; } }
	
		public string NewForemanLid { get { return "NewForemanLid"; } }
	
		/// <summary>
		/// Unlike EmployeesSchema, this class derives from SchemaBase, so Creator and CreateTime
		/// here are plain members and not overrides of shared audit members.
		/// </summary>
		public string Creator { get { return "Creator"; } }
	
		public string CreateTime { get { return "CreateTime"; } }


		#endregion

		#region Public Methods

		/// <summary>
		/// With needPrefix true the quoted name carries the schema alias; pass false where the
		/// statement has no alias.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Defaults to the prefixed form, like every parameterless getter here.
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

		public string GetObjectLid(bool needPrefix)
		{
			return QuoteField("ObjectLid", needPrefix);
		}

		public string GetObjectLid()
		{
			return GetObjectLid(true);
		}

		/// <summary>
		/// The old and new foreman columns are quoted the same way, so both sides of a change can
		/// be filtered in one query.
		/// </summary>
		public string GetOldForemanLid(bool needPrefix)
		{
			return QuoteField("OldForemanLid", needPrefix);
		}

		public string GetOldForemanLid()
		{
			return GetOldForemanLid(true);
		}

		public string GetNewForemanLid(bool needPrefix)
		{
			return QuoteField("NewForemanLid", needPrefix);
		}

		public string GetNewForemanLid()
		{
			return GetNewForemanLid(true);
		}

		/// <summary>
		/// Plain method, not an override; code written against CommonDataSchemaBase cannot reach
		/// it.
		/// </summary>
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
		#endregion
	}
	#endregion
}
