/*
 * Maps one row of the Employees table to a serializable object, using Gentle attributes on
 * protected fields that name each column and whether it may hold null. The public constructor and
 * Copy both fill every field. Copy builds a duplicate under a lid the caller chooses, while
 * SetNewPrimaryKey changes lid on the same instance and clears IsPersisted. GetKey builds the
 * Gentle key from lid, and also adds version whenever concurrency control is switched on in the
 * Gentle settings.
 */
using System;
using Gentle.Framework;

using Lorledex.Framework;

namespace Lorledex.Persister
{
	#region Employee
	/// <summary>
	/// Class Entity for table Employees.
	/// </summary>
	[Serializable]
	[TableName("Employees")]
	public class Employee:Lorledex.Framework.CommonDataEntity, IDataRowVersion
	{
		#region Member Variables

	
		/// <summary>
		/// Primary key. The Lid property has no setter, so lid is only set by the constructor, by
		/// Copy's argument, or by SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid", NotNull=true)]
		[PrimaryKey()]
		protected int lid;

		[TableColumn("UserLid", NotNull=true)]
		protected int userLid;
	
		[TableColumn("OrganizationLid", NotNull=true)]
		protected int organizationLid;
	
		/// <summary>
		/// The string fields start as string.Empty, so an instance made by the private constructor
		/// has no null in these NotNull columns until it is assigned. The public constructor and
		/// the setters still store whatever they are given.
		/// </summary>
		[TableColumn("Code", NotNull=true)]
		protected string code = string.Empty; 
	
		[TableColumn("FirstName", NotNull=true)]
		protected string firstName = string.Empty; 
	
		[TableColumn("LastName", NotNull=true)]
		protected string lastName = string.Empty; 
	
		[TableColumn("Status", NotNull=true)]
		protected int status;
	
		[TableColumn("Gender", NotNull=true)]
		protected int gender;
	
		/// <summary>
		/// This is the only column marked NotNull=false. It is held as DateTime?, so a missing
		/// birthday is null rather than a default date.
		/// </summary>
		[TableColumn("Birthday", NotNull=false)]
		protected DateTime? birthday;
	
		[TableColumn("HomePhone", NotNull=true)]
		protected string homePhone = string.Empty; 
	
		[TableColumn("CellPhone", NotNull=true)]
		protected string cellPhone = string.Empty; 
	
		[TableColumn("WorkPhone", NotNull=true)]
		protected string workPhone = string.Empty; 
	
		[TableColumn("HomeZip", NotNull=true)]
		protected string homeZip = string.Empty; 
	
		[TableColumn("HomeAddress", NotNull=true)]
		protected string homeAddress = string.Empty; 
	
		[TableColumn("Email", NotNull=true)]
		protected string email = string.Empty; 
	
		[TableColumn("CTIServer", NotNull=true)]
		protected string cTIServer = string.Empty; 
	
		[TableColumn("Remark", NotNull=true)]
		protected string remark = string.Empty; 
	
		[TableColumn("IsBelongAllOrgs", NotNull=true)]
		protected int isBelongAllOrgs;
	
		[TableColumn("IsTopLevel", NotNull=true)]
		protected int isTopLevel;

		/// <summary>
		/// These four audit fields back the properties that override CommonDataEntity members, so
		/// shared code can read and set them without knowing the concrete type.
		/// </summary>
		[TableColumn("Creator", NotNull=true)]
		protected int creator;
	
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
	
		[TableColumn("LastEditor", NotNull=true)]
		protected int lastEditor;
	
		[TableColumn("LastEditTime", NotNull=true)]
		protected DateTime lastEditTime;
	
		/// <summary>
		/// The Concurrency attribute marks this as the row-version column for Gentle. GetKey adds
		/// it to the key only when concurrency control is on.
		/// </summary>
		[TableColumn("Version", NotNull=true)]
		[Concurrency()]
		protected int version;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Create a new Employee object.
		/// </summary>
		public Employee(int lid, int userLid, int organizationLid, string code, string firstName, string lastName, int status, int gender, DateTime? birthday, string homePhone, string cellPhone, string workPhone, string homeZip, string homeAddress, string email, string cTIServer, string remark, int isBelongAllOrgs, int isTopLevel, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version) : base(true)
		{
			// Every argument is stored as given, with no checks, including lid, version and the
			// audit fields.
			this.lid = lid; 
			this.userLid = userLid; 
			this.organizationLid = organizationLid; 
			this.code = code; 
			this.firstName = firstName; 
			this.lastName = lastName; 
			this.status = status; 
			this.gender = gender; 
			this.birthday = birthday; 
			this.homePhone = homePhone; 
			this.cellPhone = cellPhone; 
			this.workPhone = workPhone; 
			this.homeZip = homeZip; 
			this.homeAddress = homeAddress; 
			this.email = email; 
			this.cTIServer = cTIServer; 
			this.remark = remark; 
			this.isBelongAllOrgs = isBelongAllOrgs; 
			this.isTopLevel = isTopLevel; 
			this.creator = creator; 
			this.createTime = createTime; 
			this.lastEditor = lastEditor; 
			this.lastEditTime = lastEditTime; 
			this.version = version; 
		}
		
		/// <summary>
		/// Create new object with UnitTest = true;'
		/// </summary>
		private Employee() : base(true) {}
		#endregion
	   
		#region Public Properties

		/// <summary>
		/// Lid.
		/// </summary>
		public int Lid			{ get { return lid;    } }
		/// <summary>
		/// UserLid.
		/// </summary>
		public int UserLid { get { return userLid; } set {userLid = value; } }
		/// <summary>
		/// OrganizationLid.
		/// </summary>
		public int OrganizationLid { get { return organizationLid; } set {organizationLid = value; } }
		/// <summary>
		/// Code.
		/// </summary>
		public string Code { get { return code; } set {code = value; } }
		/// <summary>
		/// FirstName.
		/// </summary>
		public string FirstName { get { return firstName; } set {firstName = value; } }
		/// <summary>
		/// LastName.
		/// </summary>
		public string LastName { get { return lastName; } set {lastName = value; } }
		/// <summary>
		/// Status.
		/// </summary>
		public int Status { get { return status; } set {status = value; } }
		/// <summary>
		/// Gender.
		/// </summary>
		public int Gender { get { return gender; } set {gender = value; } }
		/// <summary>
		/// Birthday.
		/// </summary>
		public DateTime? Birthday { get { return birthday; } set {birthday = value; } }
		/// <summary>
		/// HomePhone.
		/// </summary>
		public string HomePhone { get { return homePhone; } set {homePhone = value; } }
		/// <summary>
		/// CellPhone.
		/// </summary>
		public string CellPhone { get { return cellPhone; } set {cellPhone = value; } }
		/// <summary>
		/// WorkPhone.
		/// </summary>
		public string WorkPhone { get { return workPhone; } set {workPhone = value; } }
		/// <summary>
		/// HomeZip.
		/// </summary>
		public string HomeZip { get { return homeZip; } set {homeZip = value; } }
		/// <summary>
		/// HomeAddress.
		/// </summary>
		public string HomeAddress { get { return homeAddress; } set {homeAddress = value; } }
		/// <summary>
		/// Email.
		/// </summary>
		public string Email { get { return email; } set {email = value; } }
		/// <summary>
		/// CTIServer.
		/// </summary>
		public string CTIServer { get { return cTIServer; } set {cTIServer = value; } }
		/// <summary>
		/// Remark.
		/// </summary>
		public string Remark { get { return remark; } set {remark = value; } }
		/// <summary>
		/// IsBelongAllOrgs.
		/// </summary>
		public int IsBelongAllOrgs { get { return isBelongAllOrgs; } set {isBelongAllOrgs = value; } }
		/// <summary>
		/// IsTopLevel.
		/// </summary>
		public int IsTopLevel { get { return isTopLevel; } set {isTopLevel = value; } }
		/// <summary>
		/// Creator.
		/// </summary>
		public override int Creator { get { return creator;    } set {    creator = value; } }
		/// <summary>
		/// CreateTime.
		/// </summary>
		public override DateTime CreateTime { get { return createTime;    } set {    createTime = value; } }
		/// <summary>
		/// LastEditor.
		/// </summary>
		public override int LastEditor { get { return lastEditor;    } set {    lastEditor = value; } }
		/// <summary>
		/// LastEditTime.
		/// </summary>
		public override DateTime LastEditTime { get { return lastEditTime;    } set {    lastEditTime = value; } }
		/// <summary>
		/// Version.
		/// </summary>
		public int Version				{ get { return version;    } set {    version = value; } }

		#endregion

		#region Public Members

		/// <summary>
		/// CopyNew
		/// </summary>
		public Employee Copy(int lid)
		{
			// The private constructor leaves the fields at their defaults, and the assignments
			// below then overwrite every one. Only lid takes the new value; version and all audit
			// fields are copied unchanged.
			Employee copy = new Employee();
			copy.lid = lid;
			copy.userLid = userLid;
			copy.organizationLid = organizationLid;
			copy.code = code;
			copy.firstName = firstName;
			copy.lastName = lastName;
			copy.status = status;
			copy.gender = gender;
			copy.birthday = birthday;
			copy.homePhone = homePhone;
			copy.cellPhone = cellPhone;
			copy.workPhone = workPhone;
			copy.homeZip = homeZip;
			copy.homeAddress = homeAddress;
			copy.email = email;
			copy.cTIServer = cTIServer;
			copy.remark = remark;
			copy.isBelongAllOrgs = isBelongAllOrgs;
			copy.isTopLevel = isTopLevel;
			copy.creator = creator;
			copy.createTime = createTime;
			copy.lastEditor = lastEditor;
			copy.lastEditTime = lastEditTime;
			copy.version = version;
			return copy;
		}
		
		/// <summary>
		/// SetNewPrimaryKey
		/// </summary>
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Clearing IsPersisted marks the instance as not yet stored under the new key.
			this.IsPersisted = false;
		}

		public override Key GetKey()
		{
			Key key = new Key("Employees", this.GetType(), true);
			key["lid"] = lid;
			// For example, with lid 42 and version 3, the key holds lid=42 and version=3 when
			// ConcurrencyControl is true, and only lid=42 when it is false.
			if (GentleSettings.ConcurrencyControl)
			{
				key["version"] = version;
			}
			return key;
		}

		#endregion
		
	}
	#endregion

}
