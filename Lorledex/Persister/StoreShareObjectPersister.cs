using System;

using Gentle.Common;
using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for StoreShareObject.
	/// </summary>
	[Gentle.Framework.TableName("StoreShareObjects")]
	[Serializable]
	public class StoreShareObject : Lorledex.Framework.PersistentEntity
	{
		/// <summary>
		/// The key spans ObjectXtype, ObjectLid and OrganizationLid: one object may be shared with
		/// many organizations, but only once with each.
		/// </summary>
		[TableColumn("ObjectXtype", NotNull=true), PrimaryKey]
		protected int objectXtype = 0;

		[TableColumn("ObjectLid", NotNull=true), PrimaryKey]
		protected int objectLid = 0;

		[TableColumn("OrganizationLid", NotNull=true), PrimaryKey]
		protected int organizationLid = 0;

		[TableColumn("Creator", NotNull=true)]
		protected int creator = 0;

		/// <summary>
		/// CreateTime has no initializer, so the private constructor leaves it at
		/// DateTime.MinValue.
		/// </summary>
		[TableColumn("CreateTime", NotNull=true)]
		protected System.DateTime createTime;




		public StoreShareObject(int objectXtype, int objectLid, int organizationLid, int creator, System.DateTime createTime):base(true)
		{
			this.objectXtype = objectXtype;
			this.objectLid = objectLid;
			this.organizationLid = organizationLid;
			this.creator = creator;
			this.createTime = createTime;
		}

		private StoreShareObject():base(true)
		{
		}


		/// <summary>
		/// Gets the Object Xtype.
		/// </summary>
		/// <value>The ObjectXtype.</value>
		public int ObjectXtype
		{
			get { return objectXtype; }
		}

		/// <summary>
		/// Gets the Object LID.
		/// </summary>
		/// <value>The ObjectLid.</value>
		public int ObjectLid
		{
			get { return objectLid; }
		}

		/// <summary>
		/// Gets the Organization LID.
		/// </summary>
		/// <value>The OrganizationLid.</value>
		public int OrganizationLid
		{
			get { return organizationLid; }
		}

		/// <summary>
		/// Gets or sets the Creator LID.
		/// </summary>
		/// <value>The Creator.</value>
		public int Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		/// <summary>
		/// Gets or sets the Create Time.
		/// </summary>
		/// <value>The CreateTime.</value>
		public System.DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}

		/// <summary>
		/// Copies this instance to new one.
		/// </summary>
		/// <returns></returns>
		public StoreShareObject Copy(int objectXtype, int objectLid, int organizationLid)
		{
			// All three key parts come from the arguments while Creator and CreateTime are copied,
			// so the copy can share the same object with another organization.
			StoreShareObject copy = new StoreShareObject();
			copy.objectXtype = objectXtype;
			copy.objectLid = objectLid;
			copy.organizationLid = organizationLid;
			copy.creator = this.creator;
			copy.createTime = this.createTime;
			return copy;
		}

		public void SetNewPrimaryKey(int objectXtype, int objectLid, int organizationLid)
		{
			this.objectXtype = objectXtype;
			this.objectLid = objectLid;
			this.organizationLid = organizationLid;
			// Clearing IsPersisted makes the next save insert a row under the new three-part key.
			IsPersisted = false;
		}

		public override Key GetKey()
		{
			// The key uses the table name "StoreShareObjects" (plural), matching the TableName
			// attribute, not the class name.
			Key key = new Key("StoreShareObjects", this.GetType(), true);
			key["objectXtype"] = objectXtype;
			key["objectLid"] = objectLid;
			key["organizationLid"] = organizationLid;
			return key ;
		}
	}

	#region StoreShareObjectPersister
	/// <summary>
	/// Summary description for StoreShareObjectPersister.
	/// </summary>
	public class StoreShareObjectPersister : Lorledex.Framework.PersistentBrokerBase<StoreShareObject>, IStoreShareObjectPersister
	{

		override public string TableName
		{
			get { return "StoreShareObjects"; }
		}

		#region Retrieve
		/// <summary>
		/// Retrieve any entity that subclasses <see cref="StoreShareObject"/> by its objectXtype, objectLid and organizationLid key.
		/// </summary>
		public StoreShareObject Retrieve(int objectXtype, int objectLid, int organizationLid)
		{
			// All three key fields are needed; the names must match those set in GetKey.
			Key key = new Key(typeof(StoreShareObject), true, "objectXtype", objectXtype);
			key["objectLid"] = objectLid;
			key["organizationLid"] = organizationLid;
			return Retrieve(key);
		}
		/// <summary>
		/// Retrieve any entity that subclasses <see cref="StoreShareObject"/> by its objectXtype, objectLid and organizationLid key.
		/// </summary>
		public StoreShareObject Retrieve(int objectXtype, int objectLid, int organizationLid, Transaction transaction)
		{
			Key key = new Key(typeof(StoreShareObject), true, "objectXtype", objectXtype);
			key["objectLid"] = objectLid;
			key["organizationLid"] = organizationLid;
			return Retrieve(key, transaction);
		}


		#endregion

		#region Remove
		/// <summary>
		/// Remove any entity that subclasses <see cref="StoreShareObject"/> by specific key.
		/// </summary>
		public ResultObject Remove(int objectXtype, int objectLid, int organizationLid)
		{
			// Removes the share for one organization only; shares of the same object with other
			// organizations stay.
			Key key = new Key(typeof(StoreShareObject), true, "objectXtype", objectXtype);
			key["objectLid"] = objectLid;
			key["organizationLid"] = organizationLid;
			return Remove(key);
		}
		/// <summary>
		/// Remove any entity that subclasses <see cref="StoreShareObject"/> by specific key.
		/// </summary>
		public ResultObject Remove(int objectXtype, int objectLid, int organizationLid, Transaction transaction)
		{
			Key key = new Key(typeof(StoreShareObject), true, "objectXtype", objectXtype);
			key["objectLid"] = objectLid;
			key["organizationLid"] = organizationLid;
			return Remove(key, transaction);
		}

		#endregion
		
	}
	#endregion
}
