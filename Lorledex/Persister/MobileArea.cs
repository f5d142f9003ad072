/*
 * Maps one row of the MobileAreas table onto an object through Gentle attributes on its four
 * string fields, with Num as the primary key. The Num property has no setter, so the key changes
 * only through the constructor, Copy or SetNewPrimaryKey. GetKey builds its key under the entry
 * name "num", the same name MobileAreaPersister uses, so keys built here and there agree.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
	[Serializable]
	[TableName("MobileAreas")]
	public class MobileArea : StringKeyEntity
	{
		#region Var
		[TableColumn("Num", NotNull = true)]
		[PrimaryKey]
		protected string num = string.Empty;
	
		[TableColumn("Code", NotNull = true)]
		protected string code = string.Empty;
	
		[TableColumn("City", NotNull = true)]
		protected string city = string.Empty;
	
		[TableColumn("CardType", NotNull = true)]
		protected string cardType = string.Empty;
		#endregion


		#region Constructors
		/// <summary>
		/// Stores the arguments as given, with no checks on them.
		/// </summary>
		public MobileArea(string num, string code, string city, string cardType) : base(true)
		{
			this.num = num;
			this.code = code;
			this.city = city;
			this.cardType = cardType;
			
		}

		/// <summary>
		/// Leaves every field at its initializer value, an empty string; Copy uses it and then
		/// overwrites all four fields.
		/// </summary>
		private MobileArea() : base(true)
		{
		}
		#endregion


		#region Properties
		public string Num
		{
			get
			{
				return num;
			}
		}

		public string Code
		{
			get
			{
				return code;
			}
			set
			{
				code = value;
			}
		}

		public string City
		{
			get
			{
				return city;
			}
			set
			{
				city = value;
			}
		}

		public string CardType
		{
			get
			{
				return cardType;
			}
			set
			{
				cardType = value;
			}
		}

		
		#endregion
		
		
		#region Extend Function
		/// <summary>
		/// 创建一个副本，用于重新INSERT
		/// </summary>
		public MobileArea Copy(string num)
		{
			// The source object is left unchanged; only the key differs between the two.
			MobileArea newMobileArea = new MobileArea();
			newMobileArea.num = num;
			
			newMobileArea.code = code;
			
			newMobileArea.city = city;
			
			newMobileArea.cardType = cardType;
		
			return newMobileArea;
		}
		
		/// <summary>
		/// Changes the key in place; clearing IsPersisted marks the object as not yet stored under
		/// the new key.
		/// </summary>
		public override void SetNewPrimaryKey(string num)
		{
			this.num = num;
			this.IsPersisted = false;
		}
		#endregion
		
		#region Save & Delete Function
		/// <summary>
		/// The key holds a single entry taken from the current num, so it follows any
		/// SetNewPrimaryKey call.
		/// </summary>
		public override Key GetKey()
		{
			Key key = new Key("MobileAreas", this.GetType(), true);
			
			key["num"] = this.num;
		
			return key;
		}
		#endregion
	}
}
