/*
 * Supplies the column names of the AttachmentCategory table for building queries. Each property
 * returns a bare column name, and each Get method hands that same name to the base QuoteField with
 * a prefix flag. Every parameterless overload asks for the prefix. The alias and provider set at
 * construction are passed to CommonDataSchemaBase. The literals must stay equal to the TableColumn
 * attributes on the AttachmentCategory entity, so renaming a column means changing both places.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// AttachmentCategorySchema 的摘要说明。
	/// </summary>
	[Serializable]
	public class AttachmentCategorySchema : CommonDataSchemaBase
	{
	
		#region Properties

		#region Protected properties

		/// <summary>
		/// Must equal the TableName attribute on AttachmentCategory and the persister's TableName.
		/// </summary>
		public override string TableName
		{
			get { return "AttachmentCategory"; }
		}

		#endregion
	

		/// <summary>
		/// Plain column name with no quoting or alias. Use GetLid for the quoted form.
		/// </summary>
		public string Lid
		{
			get { return "Lid"; }
		}


		public string Xtype
		{
			get { return "Xtype"; }
		}


		public string Name
		{
			get { return "Name"; }
		}


		public string Line
		{
			get { return "Line"; }
		}


		public string FileType
		{
			get { return "FileType"; }
		}


		/// <summary>
		/// The Is-prefixed names, like Inactive, refer to int columns on the entity rather than
		/// bool ones.
		/// </summary>
		public string IsMaxSizeControl
		{
			get { return "IsMaxSizeControl"; }
		}


		public string FileMaxSize
		{
			get { return "FileMaxSize"; }
		}


		public string IsAutoSizeImage
		{
			get { return "IsAutoSizeImage"; }
		}


		public string ImageWidth
		{
			get { return "ImageWidth"; }
		}


		public string ImageHeight
		{
			get { return "ImageHeight"; }
		}


		public string StoreWay
		{
			get { return "StoreWay"; }
		}


		public string FilePathName
		{
			get { return "FilePathName"; }
		}


		public string IsZipStoreInDB
		{
			get { return "IsZipStoreInDB"; }
		}


		public string IsSystemDefine
		{
			get { return "IsSystemDefine"; }
		}


		public string Inactive
		{
			get { return "Inactive"; }
		}


		/// <summary>
		/// The four audit names override the base, so a CommonDataSchemaBase reference reaches them
		/// for this table too.
		/// </summary>
		public override string Creator
		{
			get { return "Creator"; }
		}


		public override string CreateTime
		{
			get { return "CreateTime"; }
		}


		public override string LastEditor
		{
			get { return "LastEditor"; }
		}


		public override string LastEditTime
		{
			get { return "LastEditTime"; }
		}


		/// <summary>
		/// Not an override, so only an AttachmentCategorySchema reference exposes it.
		/// </summary>
		public string Version
		{
			get { return "Version"; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Chains to the two-argument constructor with an empty alias and a null provider.
		/// </summary>
		public AttachmentCategorySchema() : this( string.Empty, null )
		{
		}


		/// <summary>
		/// Keeps the given alias and leaves the provider null.
		/// </summary>
		public AttachmentCategorySchema( string alias ) : this( alias, null )
		{
		}


		/// <summary>
		/// Stores nothing itself and passes both values straight to the base.
		/// </summary>
		public AttachmentCategorySchema( string alias, IGentleProvider provider ) : base( alias, provider )
		{
		}
		#endregion

		#region 自动输出字段引用
		
		#region 根据需要加前缀的方法

		/// <summary>
		/// Passes the literal column name and the caller's flag unchanged to QuoteField.
		/// </summary>
		public string GetLid( bool needPrefix )
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Defaults the flag to true, so GetLid() equals GetLid(true).
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}
		

		public string GetXtype( bool needPrefix )
		{
			return QuoteField("Xtype", needPrefix);
		}

		public string GetXtype()
		{
			return GetXtype(true);
		}
		

		public string GetName( bool needPrefix )
		{
			return QuoteField("Name", needPrefix);
		}

		public string GetName()
		{
			return GetName(true);
		}
		

		public string GetLine( bool needPrefix )
		{
			return QuoteField("Line", needPrefix);
		}

		public string GetLine()
		{
			return GetLine(true);
		}
		

		public string GetFileType( bool needPrefix )
		{
			return QuoteField("FileType", needPrefix);
		}

		public string GetFileType()
		{
			return GetFileType(true);
		}
		

		public string GetIsMaxSizeControl( bool needPrefix )
		{
			return QuoteField("IsMaxSizeControl", needPrefix);
		}

		public string GetIsMaxSizeControl()
		{
			return GetIsMaxSizeControl(true);
		}
		

		/// <summary>
		/// The quoted name is the same column that holds the int size limit on the entity.
		/// </summary>
		public string GetFileMaxSize( bool needPrefix )
		{
			return QuoteField("FileMaxSize", needPrefix);
		}

		public string GetFileMaxSize()
		{
			return GetFileMaxSize(true);
		}
		

		public string GetIsAutoSizeImage( bool needPrefix )
		{
			return QuoteField("IsAutoSizeImage", needPrefix);
		}

		public string GetIsAutoSizeImage()
		{
			return GetIsAutoSizeImage(true);
		}
		

		public string GetImageWidth( bool needPrefix )
		{
			return QuoteField("ImageWidth", needPrefix);
		}

		public string GetImageWidth()
		{
			return GetImageWidth(true);
		}
		

		public string GetImageHeight( bool needPrefix )
		{
			return QuoteField("ImageHeight", needPrefix);
		}

		public string GetImageHeight()
		{
			return GetImageHeight(true);
		}
		

		public string GetStoreWay( bool needPrefix )
		{
			return QuoteField("StoreWay", needPrefix);
		}

		public string GetStoreWay()
		{
			return GetStoreWay(true);
		}
		

		/// <summary>
		/// Quotes the FilePathName column. Its value is not read or checked here.
		/// </summary>
		public string GetFilePathName( bool needPrefix )
		{
			return QuoteField("FilePathName", needPrefix);
		}

		public string GetFilePathName()
		{
			return GetFilePathName(true);
		}
		

		public string GetIsZipStoreInDB( bool needPrefix )
		{
			return QuoteField("IsZipStoreInDB", needPrefix);
		}

		public string GetIsZipStoreInDB()
		{
			return GetIsZipStoreInDB(true);
		}
		

		public string GetIsSystemDefine( bool needPrefix )
		{
			return QuoteField("IsSystemDefine", needPrefix);
		}

		public string GetIsSystemDefine()
		{
			return GetIsSystemDefine(true);
		}
		

		public string GetInactive( bool needPrefix )
		{
			return QuoteField("Inactive", needPrefix);
		}

		public string GetInactive()
		{
			return GetInactive(true);
		}
		

		/// <summary>
		/// Overrides the base, so audit columns can be quoted through a base-class reference.
		/// </summary>
		public override string GetCreator( bool needPrefix )
		{
			return QuoteField("Creator", needPrefix);
		}

		public override string GetCreator()
		{
			return GetCreator(true);
		}
		

		public override string GetCreateTime( bool needPrefix )
		{
			return QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}
		

		public override string GetLastEditor( bool needPrefix )
		{
			return QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}
		

		public override string GetLastEditTime( bool needPrefix )
		{
			return QuoteField("LastEditTime", needPrefix);
		}

		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}
		

		/// <summary>
		/// The literal must match the Version column that carries the Concurrency attribute on the
		/// entity.
		/// </summary>
		public string GetVersion( bool needPrefix )
		{
			return QuoteField("Version", needPrefix);
		}

		/// <summary>
		/// As with every parameterless Get method in this class, this asks for the prefix by
		/// passing true.
		/// </summary>
		public string GetVersion()
		{
			return GetVersion(true);
		}
		#endregion
		#endregion
	}
}
