/*
 * Maps one row of the CallPerson table, keyed by phone number, onto an object through the
 * Gentle.Framework table and column attributes on its fields. Callers build it with the full
 * constructor, while the private parameterless constructor is there for the persistence framework
 * and for Copy. The phone number is read-only; a new key comes only from Copy or SetNewPrimaryKey.
 * GetKey builds the lookup key from the phone number and, when Gentle's concurrency control is on,
 * the version as well.
 */
namespace Lorledex.Persister
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for CallPerson.
	/// </summary>
	[Serializable]
	[TableName("CallPerson")]
	public class CallPerson : StringKeyEntity, IDataRowVersion
	{
		#region members

		/// <summary>
		/// Primary key with no property setter, so it changes only through the constructor, Copy or
		/// SetNewPrimaryKey.
		/// </summary>
		[TableColumn("PhoneNumber", NotNull = true),
		PrimaryKey]
		protected string phoneNumber = string.Empty;

		[TableColumn("Name", NotNull = true)]
		protected string name = string.Empty;

		[TableColumn("Address", NotNull = true)]
		protected string address = string.Empty;
		
		[TableColumn("ObjectXtype", NotNull = true)]
		protected int objectXtype;

		[TableColumn("Creator", NotNull = true)]
		protected int creator;

		[TableColumn("CreateTime", NotNull = true)]
		protected DateTime createTime;

		[TableColumn("LastEditor", NotNull = true)]
		protected int lastEditor;

		[TableColumn("LastEditTime", NotNull = true)]
		protected DateTime lastEditTime;

		/// <summary>
		/// Marked Concurrency, so this is the column Gentle can use for optimistic checks; GetKey
		/// adds it to the key only when GentleSettings.ConcurrencyControl is true.
		/// </summary>
		[TableColumn("Version", NotNull = true),
		Concurrency]
		protected int version;

		#endregion
	
		#region constructor

		public CallPerson(string phoneNumber, string name, string address, int objectXtype, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
		{
			this.phoneNumber = phoneNumber;
			this.name = name;
			this.address = address;
			this.objectXtype = objectXtype;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}

		/// <summary>
		/// Private constructor for persistence frameworks
		/// </summary>
		private CallPerson() : base(true) 
		{}
	
		#endregion
	
		#region property

		public string PhoneNumber
		{
			get { return phoneNumber; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Address
		{
			get { return address; }
			set { address = value; }
		}

		public int ObjectXtype
		{
			get { return objectXtype; }
			set { objectXtype = value; }
		}

		public int Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		public DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}

		public int LastEditor
		{
			get { return lastEditor; }
			set { lastEditor = value; }
		}

		public DateTime LastEditTime
		{
			get { return lastEditTime; }
			set { lastEditTime = value; }
		}
		
		public int Version
		{
			get { return version; }
			set { version = value; }
		}

		#endregion

		#region copy

		/// <summary>
		/// Creates a copy of this entity with a new primary key.
		/// </summary>
		/// <param name="phoneNumber">Primary key of the new copy</param>
		/// <returns>A copy of the instance</returns>
		public CallPerson Copy(string phoneNumber)
		{
			// Every column except the key is copied as it is, version included, so the copy starts
			// with the source's concurrency version.
			CallPerson copy = new CallPerson();
			copy.phoneNumber = phoneNumber;
			copy.name = this.name;
			copy.address = this.address;
			copy.objectXtype = this.objectXtype;
			copy.creator = this.creator;
			copy.createTime = this.createTime;
			copy.lastEditor = this.lastEditor;
			copy.lastEditTime = this.lastEditTime;
			copy.version = this.version;
			return copy;
		}
		
		/// <summary>
		/// Sets the primary key of the entity.
		/// </summary>
		/// <param name="phoneNumber">Primary key</param>
		public override void SetNewPrimaryKey(string phoneNumber)	
		{ 
			this.phoneNumber = phoneNumber;
			// Clearing IsPersisted marks the entity as not yet stored under the new key.
			this.IsPersisted = false;
		}
		
		#endregion

		#region implement Key

		public override Key GetKey()
		{
			Key key = new Key("CallPerson", GetType(), true);
			key["phoneNumber"] = phoneNumber;

			// Example: phone "12345" with version 3 gives a key of phoneNumber=12345 and version=3
			// when concurrency control is on, and only phoneNumber=12345 when it is off.
			if (GentleSettings.ConcurrencyControl)
			{
				key["version"] = version;
			}
			return key;
		}

		#endregion
	}
}
