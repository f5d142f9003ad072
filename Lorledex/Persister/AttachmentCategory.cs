/*
 * Maps one row of the AttachmentCategory table to an object through Gentle attributes on its
 * fields. Besides the name and order, these hold file-type, size, image-dimension and storage
 * settings, with yes/no columns stored as int. The public constructor takes all twenty columns,
 * and the private parameterless one serves Copy. Lid cannot be set from outside once the object
 * exists. GetKey identifies the row by lid, plus version under concurrency control, and Copy with
 * SetNewPrimaryKey clones a category under a new id.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

/*
	[Lorledex.AttachmentCategory.cs]
*/
namespace Lorledex.Persister
{
	#region AttachmentCategory  附件类别

	/// <summary>
	/// AttachmentCategory 的摘要说明。
	/// </summary>
	[Serializable]
	[TableName("AttachmentCategory")]
	public class AttachmentCategory : CommonDataEntity, IDataRowVersion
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

		/// <summary>
		/// The three string columns, name, fileType and filePathName, start empty so they are
		/// non-null on a privately constructed instance.
		/// </summary>
		[TableColumn("Name", NotNull=true)]
protected string name = string.Empty;

		[TableColumn("Line", NotNull=true)]
protected int line;

		[TableColumn("FileType", NotNull=true)]
protected string fileType = string.Empty;

		/// <summary>
		/// Stored as int rather than bool, like the other Is-prefixed columns and inactive. No code
		/// here limits the value to 0 or 1.
		/// </summary>
		[TableColumn("IsMaxSizeControl", NotNull=true)]
protected int isMaxSizeControl;

		/// <summary>
		/// Plain int with no range check, and the same holds for imageWidth and imageHeight. Any
		/// value, zero or negative included, is stored as given.
		/// </summary>
		[TableColumn("FileMaxSize", NotNull=true)]
protected int fileMaxSize;

		[TableColumn("IsAutoSizeImage", NotNull=true)]
protected int isAutoSizeImage;

		[TableColumn("ImageWidth", NotNull=true)]
protected int imageWidth;

		[TableColumn("ImageHeight", NotNull=true)]
protected int imageHeight;

		[TableColumn("StoreWay", NotNull=true)]
protected int storeWay;

		[TableColumn("FilePathName", NotNull=true)]
protected string filePathName = string.Empty;

		[TableColumn("IsZipStoreInDB", NotNull=true)]
protected int isZipStoreInDB;

		[TableColumn("IsSystemDefine", NotNull=true)]
protected int isSystemDefine;

		[TableColumn("Inactive", NotNull=true)]
protected int inactive;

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
		/// Used by Copy in the shown code. Numeric columns start at zero and strings start empty.
		/// </summary>
		private AttachmentCategory():base(true) {}

		/// <summary>
		/// Parameters follow the field order above and are stored without validation. For example,
		/// a null name replaces the empty-string default.
		/// </summary>
		public AttachmentCategory(int lid, int xtype, string name, int line, string fileType, int isMaxSizeControl, int fileMaxSize, int isAutoSizeImage, int imageWidth, int imageHeight, int storeWay, string filePathName, int isZipStoreInDB, int isSystemDefine, int inactive, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
		{
		
			this.lid = lid;
			this.xtype = xtype;
			this.name = name;
			this.line = line;
			this.fileType = fileType;
			this.isMaxSizeControl = isMaxSizeControl;
			this.fileMaxSize = fileMaxSize;
			this.isAutoSizeImage = isAutoSizeImage;
			this.imageWidth = imageWidth;
			this.imageHeight = imageHeight;
			this.storeWay = storeWay;
			this.filePathName = filePathName;
			this.isZipStoreInDB = isZipStoreInDB;
			this.isSystemDefine = isSystemDefine;
			this.inactive = inactive;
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
		/// fileType
		/// </summary>
		public string FileType
		{
			get { return fileType; }
			set 
			{ 
				fileType = value;
			}
		}
		
		/// <summary>
		/// isMaxSizeControl
		/// </summary>
		public int IsMaxSizeControl
		{
			get { return isMaxSizeControl; }
			set 
			{ 
				isMaxSizeControl = value;
			}
		}
		
		/// <summary>
		/// fileMaxSize
		/// </summary>
		public int FileMaxSize
		{
			// The setter does not check the value against imageWidth, imageHeight or any other
			// column.
			get { return fileMaxSize; }
			set 
			{ 
				fileMaxSize = value;
			}
		}
		
		/// <summary>
		/// isAutoSizeImage
		/// </summary>
		public int IsAutoSizeImage
		{
			get { return isAutoSizeImage; }
			set 
			{ 
				isAutoSizeImage = value;
			}
		}
		
		/// <summary>
		/// imageWidth
		/// </summary>
		public int ImageWidth
		{
			get { return imageWidth; }
			set 
			{ 
				imageWidth = value;
			}
		}
		
		/// <summary>
		/// imageHeight
		/// </summary>
		public int ImageHeight
		{
			get { return imageHeight; }
			set 
			{ 
				imageHeight = value;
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
		/// filePathName
		/// </summary>
		public string FilePathName
		{
			get { return filePathName; }
			set 
			{ 
				filePathName = value;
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
		/// isSystemDefine
		/// </summary>
		public int IsSystemDefine
		{
			get { return isSystemDefine; }
			set 
			{ 
				isSystemDefine = value;
			}
		}
		
		/// <summary>
		/// inactive
		/// </summary>
		public int Inactive
		{
			get { return inactive; }
			set 
			{ 
				inactive = value;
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
		public AttachmentCategory Copy(int lid)
		{
			// The private constructor lets Copy assign lid directly, since the property has no
			// setter.
			AttachmentCategory o = new AttachmentCategory();
			// The new id comes from the caller, and the other nineteen columns, including version
			// and the audit fields, are copied from this instance. For example, Copy(5) on
			// category 2 gives lid 5 with category 2's name, line and size limits.
			o.lid = lid;
   			o.xtype = this.xtype;
			o.name = this.name;
			o.line = this.line;
			o.fileType = this.fileType;
			o.isMaxSizeControl = this.isMaxSizeControl;
			o.fileMaxSize = this.fileMaxSize;
			o.isAutoSizeImage = this.isAutoSizeImage;
			o.imageWidth = this.imageWidth;
			o.imageHeight = this.imageHeight;
			o.storeWay = this.storeWay;
			o.filePathName = this.filePathName;
			o.isZipStoreInDB = this.isZipStoreInDB;
			o.isSystemDefine = this.isSystemDefine;
			o.inactive = this.inactive;
			o.creator = this.creator;
			o.createTime = this.createTime;
			o.lastEditor = this.lastEditor;
			o.lastEditTime = this.lastEditTime;
			o.version = this.version;
			return o;
		}

		/// <summary>
		/// Replaces the id on this object in place.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Cleared with the id change, so the object is no longer flagged as persisted under
			// its former id.
			this.IsPersisted = false;
		}
		#endregion
		/// <summary>
		/// Builds the identity Gentle uses for this row, with the table string matching the
		/// TableName attribute.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("AttachmentCategory",this.GetType(),true);
			key["lid"] = this.lid;
			// Adds version only when concurrency control is on, so the key then matches a single
			// version of the row.
			if( GentleSettings.ConcurrencyControl )
			{
				key["version"]=this.version;
			}
			return key;
		}
	}
	#endregion
}
