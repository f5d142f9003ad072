/*
 * Supplies the BankCategory table's column names for building queries. Properties return the bare
 * names, and each pair of Get methods hands the name to the base class's QuoteField. The
 * no-argument form always passes true for the prefix.
 */
using System;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    
	/// <summary>
	/// BankCategory　的摘要说明
	/// </summary>
	[Serializable]
    public class BankCategorySchema : CommonDataSchemaBase 
    {
		/// <summary>
		/// This is the same table name used by BankCategoryPersister and by the TableName attribute
		/// on BankCategory, so all three must change together if the table is renamed.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "BankCategory";
			}
		}

		/// <summary>
		/// The two shorter constructors chain here, supplying a null provider; the parameterless
		/// one also supplies an empty alias.
		/// </summary>
		public BankCategorySchema (string alias,Gentle.Framework.IGentleProvider provider):base(alias,provider)	{
		}
		public BankCategorySchema (string alias):this(alias,null)	{	}
		public BankCategorySchema ():this(string.Empty,null)	{	}
		/// <summary>
		/// These literal column names match the TableColumn attributes on BankCategory. A column
		/// renamed there must also be renamed here and in the matching Get method.
		/// </summary>
		public string Lid {get{return "Lid";}}								   
		public string Code {get{return "Code";}}								   
		public string Name {get{return "Name";}}								   
		public string AccountNumberLength {get{return "AccountNumberLength";}}								   
		public string AccountNumberPrefix {get{return "AccountNumberPrefix";}}								   
		public string Inactive {get{return "Inactive";}}								   
		/// <summary>
		/// The audit column names override base members, so shared code can ask any schema for
		/// them.
		/// </summary>
		public override string Creator {get{return "Creator";}}								   
		public override string CreateTime {get{return "CreateTime";}}								   
		public override string LastEditor {get{return "LastEditor";}}								   
		public override string LastEditTime {get{return "LastEditTime";}}								   
		public string Version {get{return "Version";}}								   
					/// <summary>
					/// needPrefix goes to QuoteField unchanged, and QuoteField decides the quoting
					/// and the prefix.
					/// </summary>
					public string GetLid(bool needPrefix)
			{
				return QuoteField("Lid",needPrefix);
			}
			public string GetLid()
			{
				return GetLid(true);
			}		
			public string GetCode(bool needPrefix)
			{
				return QuoteField("Code",needPrefix);
			}
			public string GetCode()
			{
				return GetCode(true);
			}		
			public string GetName(bool needPrefix)
			{
				return QuoteField("Name",needPrefix);
			}
			public string GetName()
			{
				return GetName(true);
			}		
			public string GetAccountNumberLength(bool needPrefix)
			{
				return QuoteField("AccountNumberLength",needPrefix);
			}
			public string GetAccountNumberLength()
			{
				return GetAccountNumberLength(true);
			}		
			public string GetAccountNumberPrefix(bool needPrefix)
			{
				return QuoteField("AccountNumberPrefix",needPrefix);
			}
			public string GetAccountNumberPrefix()
			{
				return GetAccountNumberPrefix(true);
			}		
			public string GetInactive(bool needPrefix)
			{
				return QuoteField("Inactive",needPrefix);
			}
			public string GetInactive()
			{
				return GetInactive(true);
			}		
			/// <summary>
			/// These are overrides, so code holding only the base schema type gets this table's
			/// quoted audit columns.
			/// </summary>
			public override string GetCreator(bool needPrefix)
			{
				return QuoteField("Creator",needPrefix);
			}
			public override string GetCreator()
			{
				return GetCreator(true);
			}		
			public override string GetCreateTime(bool needPrefix)
			{
				return QuoteField("CreateTime",needPrefix);
			}
			public override string GetCreateTime()
			{
				return GetCreateTime(true);
			}		
			public override string GetLastEditor(bool needPrefix)
			{
				return QuoteField("LastEditor",needPrefix);
			}
			public override string GetLastEditor()
			{
				return GetLastEditor(true);
			}		
			public override string GetLastEditTime(bool needPrefix)
			{
				return QuoteField("LastEditTime",needPrefix);
			}
			public override string GetLastEditTime()
			{
				return GetLastEditTime(true);
			}		
			/// <summary>
			/// Version is a plain column here, not an override.
			/// </summary>
			public string GetVersion(bool needPrefix)
			{
				return QuoteField("Version",needPrefix);
			}
			public string GetVersion()
			{
				return GetVersion(true);
			}		
    }
    
    
}
