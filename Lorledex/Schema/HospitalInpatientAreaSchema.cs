using System;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Schema
{
	/// <summary>
	/// Query helpers for HospitalInpatientArea. They derive from CommonDataSchemaBase because the
	/// audit columns override its members.
	/// </summary>
	[Serializable]
	public class HospitalInpatientAreaSchema : CommonDataSchemaBase
	{
		public override string TableName { get { return "HospitalInpatientArea"; } }
		#region Constructors
		public HospitalInpatientAreaSchema(string alias,Gentle.Framework.IGentleProvider provider) : base(alias, provider){}
		public HospitalInpatientAreaSchema(string alias) : this(alias, null) {}
		/// <summary>
		/// Default schema with an empty alias and no provider.
		/// </summary>
		public HospitalInpatientAreaSchema() : this(string.Empty, null) {}
		#endregion
		// Column names
                public string Lid { get { return "Lid"; } }
                public string HospitalLid { get { return "HospitalLid"; } }
                public string Code { get { return "Code"; } }
                public string Name { get { return "Name"; } }
                public string Line { get { return "Line"; } }
                public string Inactive { get { return "Inactive"; } }
                public string Remark { get { return "Remark"; } }
                /// <summary>
                /// The four audit names override the base class, so shared code can build audit
                /// conditions for any table.
                /// </summary>
                public override string Creator { get { return "Creator"; } }
                public override string CreateTime { get { return "CreateTime"; } }
                public override string LastEditor { get { return "LastEditor"; } }
                public override string LastEditTime { get { return "LastEditTime"; } }
                public string Version { get { return "Version"; } }


		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetLid(bool needPrefix){return QuoteField("Lid", needPrefix);}

		/// <summary>
		/// This method calls GetLid(true)
		/// </summary>
		public string GetLid(){return GetLid(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetHospitalLid(bool needPrefix){return QuoteField("HospitalLid", needPrefix);}

		/// <summary>
		/// This method calls GetHospitalLid(true)
		/// </summary>
		public string GetHospitalLid(){return GetHospitalLid(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetCode(bool needPrefix){return QuoteField("Code", needPrefix);}

		/// <summary>
		/// This method calls GetCode(true)
		/// </summary>
		public string GetCode(){return GetCode(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetName(bool needPrefix){return QuoteField("Name", needPrefix);}

		/// <summary>
		/// This method calls GetName(true)
		/// </summary>
		public string GetName(){return GetName(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetLine(bool needPrefix){return QuoteField("Line", needPrefix);}

		/// <summary>
		/// This method calls GetLine(true)
		/// </summary>
		public string GetLine(){return GetLine(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetInactive(bool needPrefix){return QuoteField("Inactive", needPrefix);}

		/// <summary>
		/// This method calls GetInactive(true)
		/// </summary>
		public string GetInactive(){return GetInactive(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetRemark(bool needPrefix){return QuoteField("Remark", needPrefix);}

		/// <summary>
		/// This method calls GetRemark(true)
		/// </summary>
		public string GetRemark(){return GetRemark(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public override string GetCreator(bool needPrefix){return QuoteField("Creator", needPrefix);}

		/// <summary>
		/// This method calls GetCreator(true)
		/// </summary>
		public override string GetCreator(){return GetCreator(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public override string GetCreateTime(bool needPrefix){return QuoteField("CreateTime", needPrefix);}

		/// <summary>
		/// This method calls GetCreateTime(true)
		/// </summary>
		public override string GetCreateTime(){return GetCreateTime(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public override string GetLastEditor(bool needPrefix){return QuoteField("LastEditor", needPrefix);}

		/// <summary>
		/// This method calls GetLastEditor(true)
		/// </summary>
		public override string GetLastEditor(){return GetLastEditor(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public override string GetLastEditTime(bool needPrefix){return QuoteField("LastEditTime", needPrefix);}

		/// <summary>
		/// This method calls GetLastEditTime(true)
		/// </summary>
		public override string GetLastEditTime(){return GetLastEditTime(true);}
		/// <param name="needPrefix" >if you need a field like "T.Fieldname"</param> 
		public string GetVersion(bool needPrefix){return QuoteField("Version", needPrefix);}

		/// <summary>
		/// This method calls GetVersion(true)
		/// </summary>
		public string GetVersion(){return GetVersion(true);}
        }
}
