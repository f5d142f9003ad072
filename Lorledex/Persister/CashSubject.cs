/*
 * Maps one row of the CashSubject table onto an object, keyed by an integer lid, through
 * Gentle.Framework column attributes. The public constructor sets every column. The private
 * parameterless one is used by the persistence framework and by Copy. The key can't be set through
 * a property, so a new key comes only from Copy or SetNewPrimaryKey. GetKey holds just the lid,
 * because this entity has no version column to add.
 */
namespace Lorledex.Persister
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for CashSubject.
	/// </summary>
	[Serializable]
	[TableName("CashSubject")]
	public class CashSubject : IntKeyEntity
	{
		#region members

		/// <summary>
		/// Primary key with no property setter, so it changes only through the constructor, Copy or
		/// SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid", NotNull = true),
		PrimaryKey]
		protected int lid;

		[TableColumn("Xtype", NotNull = true)]
		protected int xtype;

		[TableColumn("Name", NotNull = true)]
		protected string name = string.Empty;

		[TableColumn("Line", NotNull = true)]
		protected int line;

		[TableColumn("InOut", NotNull = true)]
		protected string inOut = string.Empty;

		[TableColumn("PayWayLid", NotNull = true)]
		protected int payWayLid;

		/// <summary>
		/// Stored as an int column, like IsHandOperation below, not as a bool.
		/// </summary>
		[TableColumn("Inactive", NotNull = true)]
		protected int inactive;

		[TableColumn("IsHandOperation", NotNull = true)]
		protected int isHandOperation;

		#endregion
	
		#region constructor

		public CashSubject(int lid, int xtype, string name, int line, string inOut, int payWayLid, int inactive, int isHandOperation) : base(true)
		{
			this.lid = lid;
			this.xtype = xtype;
			this.name = name;
			this.line = line;
			this.inOut = inOut;
			this.payWayLid = payWayLid;
			this.inactive = inactive;
			this.isHandOperation = isHandOperation;
		}

		/// <summary>
		/// Private constructor for persistence frameworks
		/// </summary>
		private CashSubject() : base(true) 
		{}
	
		#endregion
	
		#region property

		public int Lid
		{
			get { return lid; }
		}

		public int Xtype
		{
			get { return xtype; }
			set { xtype = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int Line
		{
			get { return line; }
			set { line = value; }
		}

		public string InOut
		{
			get { return inOut; }
			set { inOut = value; }
		}

		public int PayWayLid
		{
			get { return payWayLid; }
			set { payWayLid = value; }
		}

		public int Inactive
		{
			get { return inactive; }
			set { inactive = value; }
		}

		public int IsHandOperation
		{
			get { return isHandOperation; }
			set { isHandOperation = value; }
		}

		#endregion

		#region copy

		/// <summary>
		/// Creates a copy of this entity with a new primary key.
		/// </summary>
		/// <param name="lid">Primary key of the new copy</param>
		/// <returns>A copy of the instance</returns>
		public CashSubject Copy(int lid)
		{
			// All non-key columns are copied as they are, so the copy differs from the source only
			// in its lid.
			CashSubject copy = new CashSubject();
			copy.lid = lid;
			copy.xtype = this.xtype;
			copy.name = this.name;
			copy.line = this.line;
			copy.inOut = this.inOut;
			copy.payWayLid = this.payWayLid;
			copy.inactive = this.inactive;
			copy.isHandOperation = this.isHandOperation;
			return copy;
		}
		
		/// <summary>
		/// Sets the primary key of the entity.
		/// </summary>
		/// <param name="lid">Primary key</param>
		public override void SetNewPrimaryKey(int lid)	
		{ 
			this.lid = lid;
			// Clearing IsPersisted marks the entity as not yet stored under the new lid.
			this.IsPersisted = false;
		}
		
		#endregion

		#region implement Key

		public override Key GetKey()
		{
			// Example: lid 7 gives a key with the single entry lid=7 for the CashSubject table.
			Key key = new Key("CashSubject", GetType(), true);
			key["lid"] = lid;
			return key;
		}

		#endregion
	}
}
