/*
 * Supplies the column names of the Attachment table for building queries. Each column appears in
 * two forms: a property that returns the bare name, and a pair of Get methods that pass the name
 * to the base class's QuoteField. The no-argument Get method always asks for the prefix. The alias
 * and provider given at construction go to the base class.
 */
using System;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    
	/// <summary>
	/// AttachmentSchema
	/// </summary>
	[Serializable]
    public class AttachmentSchema : CommonDataSchemaBase 
    {
		/// <summary>
		/// The name matches the TableName that AttachmentPersister reports, which keeps the schema
		/// and the persister pointed at one table.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "Attachment";
			}
		}

		/// <summary>
		/// Alias and provider go to CommonDataSchemaBase unchanged. The shorter constructors chain
		/// here with a null provider, and the parameterless one also passes an empty alias.
		/// </summary>
		public AttachmentSchema (string alias,Gentle.Framework.IGentleProvider provider):base(alias,provider)	{
		}
		public AttachmentSchema (string alias):this(alias,null)	{	}
		public AttachmentSchema ():this(string.Empty,null)	{	}
		/// <summary>
		/// These are bare column names, spelled as in the database. They are literal strings, so
		/// renaming a column means editing both the property and the matching Get method.
		/// </summary>
		public string Lid {get{return "Lid";}}								   
		public string Xtype {get{return "Xtype";}}								   
		public string ObjectLid {get{return "ObjectLid";}}								   
		public string AttachmentCategoryLid {get{return "AttachmentCategoryLid";}}								   
		public string Line {get{return "Line";}}								   
		public string StoreWay {get{return "StoreWay";}}								   
		public string FileName {get{return "FileName";}}								   
		public string IsZipStoreInDB {get{return "IsZipStoreInDB";}}								   
		public string FileData {get{return "FileData";}}								   
		public string FileSuffix {get{return "FileSuffix";}}								   
		public string Name {get{return "Name";}}								   
		public string Description {get{return "Description";}}								   
		/// <summary>
		/// These four override base members, which lets shared code ask any schema for its audit
		/// column names.
		/// </summary>
		public override string Creator {get{return "Creator";}}								   
		public override string CreateTime {get{return "CreateTime";}}								   
		public override string LastEditor {get{return "LastEditor";}}								   
		public override string LastEditTime {get{return "LastEditTime";}}								   
		public string Version {get{return "Version";}}								   
					/// <summary>
					/// needPrefix is passed straight to QuoteField, which decides the quoting and
					/// whether a prefix is added.
					/// </summary>
					public string GetLid(bool needPrefix)
			{
				return QuoteField("Lid",needPrefix);
			}
			/// <summary>
			/// Calling it without an argument is the same as GetLid(true), so the prefixed form is
			/// returned.
			/// </summary>
			public string GetLid()
			{
				return GetLid(true);
			}		
			public string GetXtype(bool needPrefix)
			{
				return QuoteField("Xtype",needPrefix);
			}
			public string GetXtype()
			{
				return GetXtype(true);
			}		
			public string GetObjectLid(bool needPrefix)
			{
				return QuoteField("ObjectLid",needPrefix);
			}
			public string GetObjectLid()
			{
				return GetObjectLid(true);
			}		
			public string GetAttachmentCategoryLid(bool needPrefix)
			{
				return QuoteField("AttachmentCategoryLid",needPrefix);
			}
			public string GetAttachmentCategoryLid()
			{
				return GetAttachmentCategoryLid(true);
			}		
			public string GetLine(bool needPrefix)
			{
				return QuoteField("Line",needPrefix);
			}
			public string GetLine()
			{
				return GetLine(true);
			}		
			public string GetStoreWay(bool needPrefix)
			{
				return QuoteField("StoreWay",needPrefix);
			}
			public string GetStoreWay()
			{
				return GetStoreWay(true);
			}		
			public string GetFileName(bool needPrefix)
			{
				return QuoteField("FileName",needPrefix);
			}
			public string GetFileName()
			{
				return GetFileName(true);
			}		
			public string GetIsZipStoreInDB(bool needPrefix)
			{
				return QuoteField("IsZipStoreInDB",needPrefix);
			}
			public string GetIsZipStoreInDB()
			{
				return GetIsZipStoreInDB(true);
			}		
			public string GetFileData(bool needPrefix)
			{
				return QuoteField("FileData",needPrefix);
			}
			public string GetFileData()
			{
				return GetFileData(true);
			}		
			public string GetFileSuffix(bool needPrefix)
			{
				return QuoteField("FileSuffix",needPrefix);
			}
			public string GetFileSuffix()
			{
				return GetFileSuffix(true);
			}		
			public string GetName(bool needPrefix)
			{
				return QuoteField("Name",needPrefix);
			}
			public string GetName()
			{
				return GetName(true);
			}		
			public string GetDescription(bool needPrefix)
			{
				return QuoteField("Description",needPrefix);
			}
			public string GetDescription()
			{
				return GetDescription(true);
			}		
			/// <summary>
			/// The audit getters are overrides, so a caller holding only a CommonDataSchemaBase
			/// still gets this table's quoted audit columns.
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
			/// Version has a getter pair like the other columns, but unlike the audit columns it is
			/// not an override.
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
