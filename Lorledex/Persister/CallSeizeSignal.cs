namespace Lorledex.Persister
{
	using System;
	using Lorledex.Framework;
	using Gentle.Framework;

	/// <summary>
	/// Summary description for CallSeizeSignal.
	/// </summary>
	[Serializable]
	[TableName("CallSeizeSignal")]
	public class CallSeizeSignal : StringKeyEntity
	{
		#region members

		/// <summary>
		/// One row per local line: the line number is the key, so each line keeps only one last
		/// call time.
		/// </summary>
		[TableColumn("LocalPhone", NotNull = true),
		PrimaryKey]
		protected string localPhone = string.Empty;
		
		[TableColumn("LastCallTime", NotNull = true)]
		protected DateTime lastCallTime;

		#endregion
	
		#region constructor

		/// <summary>
		/// This entity has no version or audit columns and does not implement IDataRowVersion, so
		/// saves are not checked for concurrent edits.
		/// </summary>
		public CallSeizeSignal(string localPhone, DateTime lastCallTime) : base(true)
		{
			this.localPhone = localPhone;
			this.lastCallTime = lastCallTime;
		}

		/// <summary>
		/// Private constructor for persistence frameworks
		/// </summary>
		private CallSeizeSignal() : base(true) 
		{}
	
		#endregion
	
		#region property

		public string LocalPhone
		{
			get { return localPhone; }
		}

		public DateTime LastCallTime
		{
			get { return lastCallTime; }
			set { lastCallTime = value; }
		}

		#endregion

		#region copy

		/// <summary>
		/// Creates a copy of this entity with a new primary key.
		/// </summary>
		/// <param name="localPhone">Primary key of the new copy</param>
		/// <returns>A copy of the instance</returns>
		public CallSeizeSignal Copy(string localPhone)
		{
			CallSeizeSignal copy = new CallSeizeSignal();
			copy.localPhone = localPhone;
			// Only the time is copied; the copy is a separate entity for another line.
			copy.lastCallTime = this.lastCallTime;
			return copy;
		}
		
		/// <summary>
		/// Sets the primary key of the entity.
		/// </summary>
		/// <param name="localPhone">Primary key</param>
		public override void SetNewPrimaryKey(string localPhone)	
		{ 
			this.localPhone = localPhone;
			// The entity is marked unsaved so the next save inserts a row under the new line
			// number.
			this.IsPersisted = false;
		}
		
		#endregion

		#region implement Key

		public override Key GetKey()
		{
			Key key = new Key("CallSeizeSignal", GetType(), true);
			key["localPhone"] = localPhone;
			return key;
		}

		#endregion
	}
}
