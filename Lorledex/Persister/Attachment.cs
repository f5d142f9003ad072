/*
 * Maps one row of the Attachment table to an object through Gentle attributes on its fields,
 * including the file content held as a byte array. The public constructor fills every column, and
 * the private parameterless one exists for Copy. Lid cannot be set from outside once the object
 * exists, and the other columns have plain setters. GetKey identifies the row by lid, plus version
 * when concurrency control is on, and Copy with SetNewPrimaryKey clones a row under a new id,
 * sharing the file bytes with the source.
 */
using System;
using System.ComponentModel;
using Gentle.Framework;
using Lorledex.Framework;

/*
	[Lorledex.Attachment.cs]
*/
namespace Lorledex.Persister
{
	#region Attachment  附件

	/// <summary>
	/// Attachment 的摘要说明。
	/// </summary>
	[Serializable]
	[TableName("Attachment")]
	public class Attachment : CommonDataEntity, IDataRowVersion
	{
		#region 字段定义
		/// <summary>
		/// Primary key column. It has no public setter and changes only through the constructor,
		/// Copy or SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid", NotNull = true), PrimaryKey]
protected int lid;

		[TableColumn("Xtype", NotNull=true)]
protected int xtype;

		[TableColumn("ObjectLid", NotNull=true)]
protected int objectLid;

		[TableColumn("AttachmentCategoryLid", NotNull=true)]
protected int attachmentCategoryLid;

		[TableColumn("Line", NotNull=true)]
protected int line;

		[TableColumn("StoreWay", NotNull=true)]
protected int storeWay;

		/// <summary>
		/// The NotNull string columns start as empty strings, so an instance made by the private
		/// constructor already has non-null values for them.
		/// </summary>
		[TableColumn("FileName", NotNull=true)]
protected string fileName = string.Empty;

		[TableColumn("IsZipStoreInDB", NotNull=true)]
protected int isZipStoreInDB;

		/// <summary>
		/// This is the only column here without NotNull and the only reference field without an
		/// initializer, so it is null until something assigns it.
		/// </summary>
		[TableColumn("FileData")]
protected byte[] fileData;

		[TableColumn("FileSuffix", NotNull=true)]
protected string fileSuffix = string.Empty;

		[TableColumn("Name", NotNull=true)]
protected string name = string.Empty;

		[TableColumn("Description", NotNull=true)]
protected string description = string.Empty;

		[TableColumn("Creator", NotNull=true)]
protected int creator;

		[TableColumn("CreateTime", NotNull=true)]
protected DateTime createTime;

		[TableColumn("LastEditor", NotNull=true)]
protected int lastEditor;

		[TableColumn("LastEditTime", NotNull=true)]
protected DateTime lastEditTime;

		/// <summary>
		/// Carries Gentle's Concurrency attribute, and GetKey adds it to the row key only when
		/// GentleSettings.ConcurrencyControl is on.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]
protected int version;

		#endregion

		#region Constructors
		/// <summary>
		/// Used by Copy in the shown code. fileData is null and the numeric columns are zero until
		/// Copy fills them.
		/// </summary>
		private Attachment():base(true) {}

		/// <summary>
		/// Stores each argument as given. fileData keeps the caller's array, so later writes into
		/// that array show through this object.
		/// </summary>
		public Attachment(int lid, int xtype, int objectLid, int attachmentCategoryLid, int line, int storeWay, string fileName, int isZipStoreInDB, byte[] fileData, string fileSuffix, string name, string description, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
		{
		
			this.lid = lid;
			this.xtype = xtype;
			this.objectLid = objectLid;
			this.attachmentCategoryLid = attachmentCategoryLid;
			this.line = line;
			this.storeWay = storeWay;
			this.fileName = fileName;
			this.isZipStoreInDB = isZipStoreInDB;
			this.fileData = fileData;
			this.fileSuffix = fileSuffix;
			this.name = name;
			this.description = description;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		#endregion
		
		#region Public Properties
        /// <summary>
		/// lid
		/// </summary>
		public int Lid
		{
			get { return lid; }
		}
		
		/// <summary>
		/// xtype
		/// </summary>
		public int Xtype
		{
			get { return xtype; }
			set 
			{ 
				xtype = value;
			}
		}
		
		/// <summary>
		/// objectLid
		/// </summary>
		public int ObjectLid
		{
			get { return objectLid; }
			set 
			{ 
				objectLid = value;
			}
		}
		
		/// <summary>
		/// attachmentCategoryLid
		/// </summary>
		public int AttachmentCategoryLid
		{
			get { return attachmentCategoryLid; }
			set 
			{ 
				attachmentCategoryLid = value;
			}
		}
		
		/// <summary>
		/// line
		/// </summary>
		public int Line
		{
			get { return line; }
			set 
			{ 
				line = value;
			}
		}
		
		/// <summary>
		/// storeWay
		/// </summary>
		public int StoreWay
		{
			get { return storeWay; }
			set 
			{ 
				storeWay = value;
			}
		}
		
		/// <summary>
		/// fileName
		/// </summary>
		public string FileName
		{
			get { return fileName; }
			set 
			{ 
				fileName = value;
			}
		}
		
		/// <summary>
		/// isZipStoreInDB
		/// </summary>
		public int IsZipStoreInDB
		{
			get { return isZipStoreInDB; }
			set 
			{ 
				isZipStoreInDB = value;
			}
		}
		
		/// <summary>
		/// fileData
		/// </summary>
		public byte[] FileData
		{
			// Returns the stored array itself, not a copy, so a caller that writes into it changes
			// this entity's content.
			get { return fileData; }
			set 
			{ 
				fileData = value;
			}
		}
		
		/// <summary>
		/// fileSuffix
		/// </summary>
		public string FileSuffix
		{
			get { return fileSuffix; }
			set 
			{ 
				fileSuffix = value;
			}
		}
		
		/// <summary>
		/// name
		/// </summary>
		public string Name
		{
			get { return name; }
			set 
			{ 
				name = value;
			}
		}
		
		/// <summary>
		/// description
		/// </summary>
		public string Description
		{
			get { return description; }
			set 
			{ 
				description = value;
			}
		}
		
		/// <summary>
		/// creator
		/// </summary>
		public override int Creator
		{
			get { return creator; }
			set 
			{ 
				creator = value;
			}
		}
		
		/// <summary>
		/// createTime
		/// </summary>
		public override DateTime CreateTime
		{
			get { return createTime; }
			set 
			{ 
				createTime = value;
			}
		}
		
		/// <summary>
		/// lastEditor
		/// </summary>
		public override int LastEditor
		{
			get { return lastEditor; }
			set 
			{ 
				lastEditor = value;
			}
		}
		
		/// <summary>
		/// lastEditTime
		/// </summary>
		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set 
			{ 
				lastEditTime = value;
			}
		}
		
		/// <summary>
		/// version
		/// </summary>
		public int Version
		{
			get { return version; }
			set 
			{ 
				version = value;
			}
		}
		#endregion
	
		#region Public Methods
		
		/// <summary>
		/// 创建现有对象的副本,与GetCopy不同，这里创建对象本身，而不是仅仅拷贝字段定义
		/// </summary>
		public Attachment Copy(int lid)
		{
			// Goes through the private constructor so lid, which has no public setter, can be
			// assigned directly.
			Attachment o = new Attachment();
			// Only the id comes from the caller. Every other column, version included, is taken
			// from this instance.
			o.lid = lid;
   			o.xtype = this.xtype;
			o.objectLid = this.objectLid;
			o.attachmentCategoryLid = this.attachmentCategoryLid;
			o.line = this.line;
			o.storeWay = this.storeWay;
			o.fileName = this.fileName;
			o.isZipStoreInDB = this.isZipStoreInDB;
			// Copies the array reference, not the bytes, so the copy and the source share one
			// buffer. Writing into FileData through either object shows in both, while assigning a
			// new array to one does not affect the other.
			o.fileData = this.fileData;
			o.fileSuffix = this.fileSuffix;
			o.name = this.name;
			o.description = this.description;
			o.creator = this.creator;
			o.createTime = this.createTime;
			o.lastEditor = this.lastEditor;
			o.lastEditTime = this.lastEditTime;
			o.version = this.version;
			return o;
		}

		/// <summary>
		/// Changes the id of this object in place instead of making a new one.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Cleared with the id change, so the object is no longer flagged as persisted under
			// its old id.
			this.IsPersisted = false;
		}
		#endregion
		/// <summary>
		/// Builds the identity Gentle uses for this row, using the same table string as the
		/// TableName attribute.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("Attachment",this.GetType(),true);
			key["lid"] = this.lid;
			// Adds version only when concurrency control is on. For example, lid 12 at version 2
			// then yields a key that fits only that version of row 12.
			if( GentleSettings.ConcurrencyControl )
			{
				key["version"]=this.version;
			}
			return key;
		}
	}
	#endregion
}
