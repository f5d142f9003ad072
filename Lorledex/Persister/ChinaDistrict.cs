namespace Lorledex.Persister
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for ChinaDistrict.
	/// </summary>
	[Serializable]
	[TableName("ChinaDistricts")]
	public class ChinaDistrict : StringKeyEntity
	{
		#region members

		/// <summary>
		/// The table name is plural ("ChinaDistricts") while the class name is singular; the key
		/// and persister use the plural name.
		/// </summary>
		[TableColumn("Code", NotNull = true),
		PrimaryKey]
		protected string code = string.Empty;

		[TableColumn("Name", NotNull = true)]
		protected string name = string.Empty;

		/// <summary>
		/// ZipCode and AreaCode are kept as strings so their text is stored exactly as given.
		/// </summary>
		[TableColumn("ZipCode", NotNull = true)]
		protected string zipCode = string.Empty;

		[TableColumn("AreaCode", NotNull = true)]
		protected string areaCode = string.Empty;

		#endregion
	
		#region constructor

		public ChinaDistrict(string code, string name, string zipCode, string areaCode) : base(true)
		{
			this.code = code;
			this.name = name;
			this.zipCode = zipCode;
			this.areaCode = areaCode;
		}

		/// <summary>
		/// Private constructor for persistence frameworks
		/// </summary>
		private ChinaDistrict() : base(true) 
		{}
	
		#endregion
	
		#region property

		public string Code
		{
			get { return code; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string ZipCode
		{
			get { return zipCode; }
			set { zipCode = value; }
		}

		public string AreaCode
		{
			get { return areaCode; }
			set { areaCode = value; }
		}

		#endregion

		#region copy

		/// <summary>
		/// Creates a copy of this entity with a new primary key.
		/// </summary>
		/// <param name="code">Primary key of the new copy</param>
		/// <returns>A copy of the instance</returns>
		public ChinaDistrict Copy(string code)
		{
			ChinaDistrict copy = new ChinaDistrict();
			copy.code = code;
			copy.name = this.name;
			copy.zipCode = this.zipCode;
			copy.areaCode = this.areaCode;
			return copy;
		}
		
		/// <summary>
		/// Sets the primary key of the entity.
		/// </summary>
		/// <param name="code">Primary key</param>
		public override void SetNewPrimaryKey(string code)	
		{ 
			this.code = code;
			// The entity is marked unsaved so the next save inserts a row under the new code.
			this.IsPersisted = false;
		}
		
		#endregion

		#region implement Key

		public override Key GetKey()
		{
			// The key names "ChinaDistricts", the table, not the class name.
			Key key = new Key("ChinaDistricts", GetType(), true);
			key["code"] = code;
			return key;
		}

		#endregion
	}
}
