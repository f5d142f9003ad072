/*
 * Maps one row of the SMMessageTemplate table to an object, with the same layout as SMGateway. It
 * has an integer Lid primary key with no public setter, plain column fields, audit fields
 * overridden from CommonDataEntity, and a Version concurrency column. Copy clones every field
 * under a new lid, SetNewPrimaryKey changes the key in place, and GetKey builds the Gentle key
 * that identifies the row.
 */
namespace Lorledex.Persister
{
	#region Namespaces
	#region Using directives

	using System;

	using Lorledex.Framework;

	using Gentle.Framework;

	#endregion
	#endregion
	
	#region Schema Declaration

	[Serializable]
	[TableName("SMMessageTemplate")]
	public class SMMessageTemplate : CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Integer primary key, named "lid" in the key entries. The Lid property only reads it; the
		/// constructor, Copy or SetNewPrimaryKey change it.
		/// </summary>
		[TableColumn("Lid", NotNull=true), PrimaryKey]
		protected int lid;
		[TableColumn("Name", NotNull=true)]
		protected string name = String.Empty;
		[TableColumn("MenuItemTitle", NotNull=true)]
		protected string menuItemTitle = String.Empty;
		[TableColumn("Content", NotNull=true)]
		protected string content = String.Empty;
		[TableColumn("AssemblePath", NotNull=true)]
		protected string assemblePath = String.Empty;
		[TableColumn("ClassName", NotNull=true)]
		protected string className = String.Empty;
		/// <summary>
		/// An int flag in a not-null column. It is 0 on instances from the private constructor
		/// until it is assigned.
		/// </summary>
		[TableColumn("Inactive", NotNull=true)]
		protected int inactive;	
		#region 沿用的属性
		
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
		
		#endregion
        
		#region 在Framework升级到1.1后增加的属性

		/// <summary>
		/// Marked as Gentle's concurrency column. GetKey adds it to the key only while
		/// GentleSettings.ConcurrencyControl is on.
		/// </summary>
		[TableColumn("Version", NotNull=true), Concurrency]
		protected int version;	
        
		#endregion		
		#region Constructors		
		
        /// <summary>
        /// Create Constructor
        /// </summary>
        public SMMessageTemplate(int lid, string name, string menuItemTitle, string content, string assemblePath, string className, int inactive, 
				int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
        {
			// Stores each argument unchecked, so nulls pass through. The String.Empty initializers
			// only matter for instances from the private constructor.
			this.lid = lid;
			this.name = name;
			this.menuItemTitle = menuItemTitle;
			this.content = content;
			this.assemblePath = assemblePath;
			this.className = className;
			this.inactive = inactive;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
            this.version = version;
            this.lastEditTime = lastEditTime;
        }
		
		/// <summary>
		/// Only Copy uses this inside the class. Outside code must use the full constructor.
		/// </summary>
		private SMMessageTemplate() : base(true) {}
		
		#endregion
		
		#region Public Properties

		public int Lid
		{
			get { return lid; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string MenuItemTitle
		{
			get { return menuItemTitle; }
			set { menuItemTitle = value; }
		}
		public string Content
		{
			get { return content; }
			set { content = value; }
		}
		public string AssemblePath
		{
			get { return assemblePath; }
			set { assemblePath = value; }
		}
		public string ClassName
		{
			get { return className; }
			set { className = value; }
		}
		public int Inactive
		{
			get { return inactive; }
			set { inactive = value; }
		}
				#region 沿用的属性				

		public override int Creator
		{
			get { return creator; }
			set { creator = value; }
		}
		public override DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		public override int LastEditor
		{
			get { return lastEditor; }
			set { lastEditor = value; }
		}
		public override DateTime LastEditTime
		{
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}				
				#endregion		
				#region 在Framework升级到1.1后增加的属性
		public int Version
		{
			get { return version; }
			set { version = value; }
		}			
				#endregion		
		#endregion
		
		#region Extended Methods
		
		/// <summary>
		/// Copies every field except lid, including version and the audit values. For example,
		/// Copy(10) on a template with Version 5 gives lid 10 and Version 5.
		/// </summary>
		public SMMessageTemplate Copy(int lid)
		{		
			SMMessageTemplate target = new SMMessageTemplate();
			target.lid = lid;
			target.name = this.name;
			target.menuItemTitle = this.menuItemTitle;
			target.content = this.content;
			target.assemblePath = this.assemblePath;
			target.className = this.className;
			target.inactive = this.inactive;
			target.creator = this.creator;
			target.createTime = this.createTime;
			target.lastEditor = this.lastEditor;
			target.lastEditTime = this.lastEditTime;
			target.version = this.version;
			
			return target;				
		}

		/// <summary>
		/// Sets the new key and clears IsPersisted, so the object is no longer flagged as stored
		/// under a key.
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{	
			this.lid = lid;
            this.IsPersisted = false;
		}
		
		/// <summary>
		/// Entries are "lid" and, only under GentleSettings.ConcurrencyControl, "version". For
		/// example, lid 3 with version 1 gives {lid=3, version=1} with control on and {lid=3} with
		/// it off.
		/// </summary>
		public override Gentle.Framework.Key GetKey()
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key("SMMessageTemplate", this.GetType(), true);
			key["lid"] = this.lid;
			if (Gentle.Framework.GentleSettings.ConcurrencyControl)
			{
				key["version"] = this.version;
			}
			return key;
		}		
		#endregion
	}
    
	#endregion
}
