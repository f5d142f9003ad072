/*
 * Maps one row of the BankCategory table to an object through Gentle attributes: each protected
 * field is tied to a column, lid is the primary key and version is the concurrency column. Callers
 * build it from all column values and change it through the setters. Copy or SetNewPrimaryKey
 * gives it another key, and GetKey builds the key used to find its row.
 */
using System;
using Gentle.Common;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    /// <summary>
    /// BankCategory 的摘要说明
    /// </summary>
    [Serializable()]
    [TableName("BankCategory")]   
	public class BankCategory:CommonDataEntity, IDataRowVersion
	{
		/// <summary>
		/// Lid has only a getter, so after construction this key changes only through Copy or
		/// SetNewPrimaryKey.
		/// </summary>
		[TableColumn("Lid",NotNull=true),PrimaryKey]protected int lid;
		[TableColumn("Code",NotNull=true)]protected string code = string.Empty;
		[TableColumn("Name",NotNull=true)]protected string name = string.Empty;
		[TableColumn("AccountNumberLength",NotNull=true)]protected int accountNumberLength;
		[TableColumn("AccountNumberPrefix",NotNull=true)]protected string accountNumberPrefix = string.Empty;
		[TableColumn("Inactive",NotNull=true)]protected int inactive;
		[TableColumn("Creator",NotNull=true)]protected int creator;
		[TableColumn("CreateTime",NotNull=true)]protected DateTime createTime;
		[TableColumn("LastEditor",NotNull=true)]protected int lastEditor;
		[TableColumn("LastEditTime",NotNull=true)]protected DateTime lastEditTime;
		/// <summary>
		/// Version is marked for concurrency, and GetKey adds it to the key when Gentle's
		/// concurrency control is on.
		/// </summary>
		[Concurrency,TableColumn("Version",NotNull=true)]protected int version;
		public BankCategory( int lid, string code, string name, int accountNumberLength, string accountNumberPrefix, int inactive, int creator, DateTime createTime, int lastEditor, DateTime lastEditTime, int version):base(true)
		{
			this.lid = lid;
			this.code = code;
			this.name = name;
			this.accountNumberLength = accountNumberLength;
			this.accountNumberPrefix = accountNumberPrefix;
			this.inactive = inactive;
			this.creator = creator;
			this.createTime = createTime;
			this.lastEditor = lastEditor;
			this.lastEditTime = lastEditTime;
			this.version = version;
		}
		///<summary>
		/// default constructor
		///</summary>
		private BankCategory():base(true)
		{
		}
		public int Lid
		{
			get{return lid;}
		}
		public string Code
		{
			get{return code;}
			set
			{
				code = value;
			}
		}
		public string Name
		{
			get{return name;}
			set
			{
				name = value;
			}
		}
		public int AccountNumberLength
		{
			get{return accountNumberLength;}
			set
			{
				accountNumberLength = value;
			}
		}
		public string AccountNumberPrefix
		{
			get{return accountNumberPrefix;}
			set
			{
				accountNumberPrefix = value;
			}
		}
		public int Inactive
		{
			get{return inactive;}
			set
			{
				inactive = value;
			}
		}
		public override int Creator
		{
			get{return creator;}
			set
			{
				creator = value;
			}
		}
		public override DateTime CreateTime
		{
			get{return createTime;}
			set
			{
				createTime = value;
			}
		}
		public override int LastEditor
		{
			get{return lastEditor;}
			set
			{
				lastEditor = value;
			}
		}
		public override DateTime LastEditTime
		{
			get{return lastEditTime;}
			set
			{
				lastEditTime = value;
			}
		}
		public int Version
		{
			get{return version;}
			set
			{
				version = value;
			}
		}
		/// <summary>
		/// Copies every field, including version and the audit fields, onto a new instance made
		/// with the private constructor; only lid takes the given value. For example, Copy(7) on a
		/// row with lid 3 gives an object with lid 7 and the same code, name and version.
		/// </summary>
		public BankCategory Copy(int lid)
		{
			BankCategory bankCategory = new BankCategory();
			bankCategory.lid = lid;
			bankCategory.code = code;
			bankCategory.name = name;
			bankCategory.accountNumberLength = accountNumberLength;
			bankCategory.accountNumberPrefix = accountNumberPrefix;
			bankCategory.inactive = inactive;
			bankCategory.creator = creator;
			bankCategory.createTime = createTime;
			bankCategory.lastEditor = lastEditor;
			bankCategory.lastEditTime = lastEditTime;
			bankCategory.version = version;
			return bankCategory;
		}
		public override void SetNewPrimaryKey(int lid)
		{
			this.lid = lid;
			// Clearing IsPersisted makes Gentle treat the object as not yet stored, so a later
			// save writes a new row under the new key instead of updating the old one.
			this.IsPersisted = false;
		}
		public override Gentle.Framework.Key GetKey()
		{
			Key key=new Key("BankCategory",this.GetType(),true);
			key["lid"]=lid;
			// With concurrency control on, the key also carries the version this object holds, so
			// it matches only a row whose Version column still has that value.
			if(Gentle.Framework.GentleSettings.ConcurrencyControl)
			{
				key["version"]=Version;
			}
			return key;
		 
		}
	}
}
