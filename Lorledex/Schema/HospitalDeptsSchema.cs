using System;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Schema
{
	/// <summary>
	/// Column-name helpers for building queries against HospitalDepts. The alias given to the
	/// constructor is used as the table prefix.
	/// </summary>
	[Serializable]
	public class HospitalDeptsSchema : SchemaBase
	{
		public override string TableName { get { return "HospitalDepts"; } }
		#region Constructors
		public HospitalDeptsSchema(string alias,Gentle.Framework.IGentleProvider provider) : base(alias, provider){}
		public HospitalDeptsSchema(string alias) : this(alias, null) {}
		/// <summary>
		/// An empty alias is passed here, so any prefix depends on how SchemaBase treats that empty
		/// alias.
		/// </summary>
		public HospitalDeptsSchema() : this(string.Empty, null) {}
		#endregion
		// Column names
                public string HospitalLid { get { return "HospitalLid"; } }
                /// <summary>
                /// Plain properties return the bare column name; the Get methods return it quoted
                /// and, by default, prefixed.
                /// </summary>
                public string DeptLid { get { return "DeptLid"; } }


		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetHospitalLid(bool needPrefix){return QuoteField("HospitalLid", needPrefix);}

		/// <summary>
		/// This method calls GetHospitalLid(true)
		/// </summary>
		public string GetHospitalLid(){return GetHospitalLid(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetDeptLid(bool needPrefix){return QuoteField("DeptLid", needPrefix);}

		/// <summary>
		/// This method calls GetDeptLid(true)
		/// </summary>
		public string GetDeptLid(){return GetDeptLid(true);}
        }
}
