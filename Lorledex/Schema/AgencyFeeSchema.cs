/*
 * Supplies the column names of the AgencyFee table for building queries. Each property returns a
 * bare column name, and each Get method passes that same name to QuoteField from
 * CommonDataSchemaBase, together with a prefix flag. The alias and provider given at construction
 * are handed to the base. The strings here must stay equal to the TableColumn attributes on the
 * AgencyFee entity, or queries built from them name columns the mapping does not know.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// AgencyFeeSchema 的摘要说明。
	/// </summary>
	[Serializable]
	public class AgencyFeeSchema : CommonDataSchemaBase
	{
	
		#region Properties

		#region Protected properties

		/// <summary>
		/// Must equal the TableName attribute on AgencyFee and the persister's TableName.
		/// </summary>
		public override string TableName
		{
			get { return "AgencyFee"; }
		}

		#endregion
	

		/// <summary>
		/// Returns the column name as plain text, without quoting or alias. GetLid gives the quoted
		/// form.
		/// </summary>
		public string Lid
		{
			get { return "Lid"; }
		}


		public string Xtype
		{
			get { return "Xtype"; }
		}


		public string ObjectLid
		{
			get { return "ObjectLid"; }
		}


		public string PaidTime
		{
			get { return "PaidTime"; }
		}


		public string PaidMoney
		{
			get { return "PaidMoney"; }
		}


		public string PayMethodLid
		{
			get { return "PayMethodLid"; }
		}


		public string ReceiverLid
		{
			get { return "ReceiverLid"; }
		}


		public string Status
		{
			get { return "Status"; }
		}


		public string Remark
		{
			get { return "Remark"; }
		}


		/// <summary>
		/// The audit columns are overrides, so code holding only a CommonDataSchemaBase still
		/// reaches this table's Creator, CreateTime, LastEditor and LastEditTime.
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
		/// Not an override, so it is reachable only through an AgencyFeeSchema reference.
		/// </summary>
		public string Version
		{
			get { return "Version"; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Passes an empty alias and a null provider down the chain, leaving the base to decide
		/// what those mean.
		/// </summary>
		public AgencyFeeSchema() : this( string.Empty, null )
		{
		}


		/// <summary>
		/// Sets only the alias, and the provider stays null.
		/// </summary>
		public AgencyFeeSchema( string alias ) : this( alias, null )
		{
		}


		public AgencyFeeSchema( string alias, IGentleProvider provider ) : base( alias, provider )
		{
		}
		#endregion

		#region 自动输出字段引用
		
		#region 根据需要加前缀的方法

		/// <summary>
		/// The prefix flag is forwarded unchanged to QuoteField along with the literal column name.
		/// </summary>
		public string GetLid( bool needPrefix )
		{
			return QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Defaults the flag to true, so GetLid() gives the same result as GetLid(true).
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
		

		public string GetObjectLid( bool needPrefix )
		{
			return QuoteField("ObjectLid", needPrefix);
		}

		public string GetObjectLid()
		{
			return GetObjectLid(true);
		}
		

		public string GetPaidTime( bool needPrefix )
		{
			return QuoteField("PaidTime", needPrefix);
		}

		public string GetPaidTime()
		{
			return GetPaidTime(true);
		}
		

		public string GetPaidMoney( bool needPrefix )
		{
			return QuoteField("PaidMoney", needPrefix);
		}

		public string GetPaidMoney()
		{
			return GetPaidMoney(true);
		}
		

		public string GetPayMethodLid( bool needPrefix )
		{
			return QuoteField("PayMethodLid", needPrefix);
		}

		public string GetPayMethodLid()
		{
			return GetPayMethodLid(true);
		}
		

		public string GetReceiverLid( bool needPrefix )
		{
			return QuoteField("ReceiverLid", needPrefix);
		}

		public string GetReceiverLid()
		{
			return GetReceiverLid(true);
		}
		

		public string GetStatus( bool needPrefix )
		{
			return QuoteField("Status", needPrefix);
		}

		public string GetStatus()
		{
			return GetStatus(true);
		}
		

		public string GetRemark( bool needPrefix )
		{
			return QuoteField("Remark", needPrefix);
		}

		public string GetRemark()
		{
			return GetRemark(true);
		}
		

		/// <summary>
		/// Overrides the base, so audit columns can be quoted through a base-class reference in the
		/// same way.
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
		/// Like every parameterless Get method here, this passes true.
		/// </summary>
		public string GetVersion()
		{
			return GetVersion(true);
		}
		#endregion
		#endregion
	}
}
