using System;
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Schema
{
	#region EmployeeLevelSchema
	/// <summary>
	/// Schema class for table EmployeeLevel.
	/// </summary>
	[Serializable]
	public class EmployeeLevelSchema : SchemaBase
	{
		#region Constructors
		/// <summary>
		/// <see cref="SchemaBase"/>
		/// </summary>
		public override string TableName { get { return "EmployeeLevel"; } }

		/// <summary>
		/// Create a new Entity object on a provider with a specified alias.
		/// </summary>
		public EmployeeLevelSchema(string alias, IGentleProvider provider)
			:base(alias, provider) {}
	
		/// <summary>
		/// Create a new Entity object on the default provider with a specified alias.
		/// </summary>
		public EmployeeLevelSchema(string alias)
			: this(alias, null) {}
		
		/// <summary>
		/// Create a new Entity object on the default provider with an auto generated alias.
		/// </summary>
		public EmployeeLevelSchema(): this(string.Empty, null) {}
		#endregion
	   
		#region Public Properties

		/// <summary>
		/// Returns the bare column name with no quoting or alias; use GetEmployeeLid when the name
		/// goes into SQL text.
		/// </summary>
		public string EmployeeLid { get { return "EmployeeLid"; } }
	
		public string SubEmployeeLid { get { return "SubEmployeeLid"; } }
		

		#endregion

		#region Public Methods

		/// <summary>
		/// When needPrefix is true the quoted name carries the schema alias, which matters once the
		/// table is joined to itself or to another table with the same column name.
		/// </summary>
		public string GetEmployeeLid(bool needPrefix)
		{
			return QuoteField("EmployeeLid", needPrefix);
		}

		/// <summary>
		/// Defaults to the prefixed form, so queries that use no alias should call the overload
		/// with false.
		/// </summary>
		public string GetEmployeeLid()
		{
			return GetEmployeeLid(true);
		}

		public string GetSubEmployeeLid(bool needPrefix)
		{
			return QuoteField("SubEmployeeLid", needPrefix);
		}

		/// <summary>
		/// Defaults to the prefixed form, like GetEmployeeLid.
		/// </summary>
		public string GetSubEmployeeLid()
		{
			return GetSubEmployeeLid(true);
		}
		#endregion
	}
	#endregion
}
