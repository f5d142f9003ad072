/*
 * Gives the column names of the SMGateway table in two forms. Properties return the plain strings,
 * and GetX methods return the names passed through the base schema's QuoteField. Each GetX(bool
 * needPrefix) forwards that flag, and each parameterless GetX calls it with true. The constructors
 * chain so that the parameterless one ends with an empty alias and a null provider. The names must
 * stay in step with the TableColumn attributes on SMGateway.
 */
namespace Lorledex.Schema
{
	using System;
	
	using Lorledex.Framework;
	
	using Gentle.Framework;
	
	/// <summary>
	/// This class contains the schema definition for the SMGateway table.
	/// </summary>
	[Serializable]	
	public class SMGatewaySchema : CommonDataSchemaBase
	{
        /// <summary>
        /// Must equal the TableName attribute on SMGateway and the persister's TableName.
        /// </summary>
        public override string TableName { get { return "SMGateway"; } }

		/// <summary>
		/// Alias and provider go to CommonDataSchemaBase unchanged.
		/// </summary>
		public SMGatewaySchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public SMGatewaySchema(string alias) : this(alias, null) {}		
		/// <summary>
		/// Chains through the alias constructor, ending at (string.Empty, null).
		/// </summary>
		public SMGatewaySchema() : this(string.Empty) {}
		
		#region SMGateway Fields
		/// <summary>
		/// These properties return bare column names, with nothing added for alias or quoting.
		/// </summary>
		public string Lid { get { return "Lid"; } }
		public string GatewayName { get { return "GatewayName"; } }
		public string CompanyID { get { return "CompanyID"; } }
		public string UserName { get { return "UserName"; } }
		public string Password { get { return "Password"; } }
		public string ChildAccountID { get { return "ChildAccountID"; } }
		public string GatewayURL { get { return "GatewayURL"; } }
		public string Encoding { get { return "Encoding"; } }
		public string AssemblePath { get { return "AssemblePath"; } }
		public string ClassName { get { return "ClassName"; } }
		public string MaxMessageLength { get { return "MaxMessageLength"; } }
		public string MaxMobilesCount { get { return "MaxMobilesCount"; } }
		public string GatewayCert { get { return "GatewayCert"; } }
		public string Inactive { get { return "Inactive"; } }
		public string MessageSuffix { get { return "MessageSuffix"; } }
		public string SuffixLength { get { return "SuffixLength"; } }
		
		#region 沿用的字段		

		/// <summary>
		/// These override members of CommonDataSchemaBase, so code in the base gets the audit
		/// column names through them.
		/// </summary>
		public override string Creator { get { return "Creator"; } }
		public override string CreateTime { get { return "CreateTime"; } }
		public override string LastEditor { get { return "LastEditor"; } }
		public override string LastEditTime { get { return "LastEditTime"; } }		
		#endregion		
		#region 在Framework升级到1.1后增加的字段
		/// <summary>
		/// Not an override, unlike the audit names above.
		/// </summary>
		public string Version { get { return "Version"; } }		
		#endregion				
		#endregion
		
		#region GetFields methods		
		#region SMGateway Field Name Getter Methods
		/// <summary>
		/// Passes the column name and needPrefix to QuoteField. The other GetX(bool) methods do the
		/// same for their own columns.
		/// </summary>
		public string GetLid(bool needPrefix)
		{
			return base.QuoteField("Lid", needPrefix);
		}

		/// <summary>
		/// Defaults needPrefix to true, as every parameterless getter here does.
		/// </summary>
		public string GetLid()
		{
			return GetLid(true);
		}

		public string GetGatewayName(bool needPrefix)
		{
			return base.QuoteField("GatewayName", needPrefix);
		}

		public string GetGatewayName()
		{
			return GetGatewayName(true);
		}

		public string GetCompanyID(bool needPrefix)
		{
			return base.QuoteField("CompanyID", needPrefix);
		}

		public string GetCompanyID()
		{
			return GetCompanyID(true);
		}

		public string GetUserName(bool needPrefix)
		{
			return base.QuoteField("UserName", needPrefix);
		}

		public string GetUserName()
		{
			return GetUserName(true);
		}

		public string GetPassword(bool needPrefix)
		{
			return base.QuoteField("Password", needPrefix);
		}

		public string GetPassword()
		{
			return GetPassword(true);
		}

		public string GetChildAccountID(bool needPrefix)
		{
			return base.QuoteField("ChildAccountID", needPrefix);
		}

		public string GetChildAccountID()
		{
			return GetChildAccountID(true);
		}

		public string GetGatewayURL(bool needPrefix)
		{
			return base.QuoteField("GatewayURL", needPrefix);
		}

		public string GetGatewayURL()
		{
			return GetGatewayURL(true);
		}

		public string GetEncoding(bool needPrefix)
		{
			return base.QuoteField("Encoding", needPrefix);
		}

		public string GetEncoding()
		{
			return GetEncoding(true);
		}

		public string GetAssemblePath(bool needPrefix)
		{
			return base.QuoteField("AssemblePath", needPrefix);
		}

		public string GetAssemblePath()
		{
			return GetAssemblePath(true);
		}

		public string GetClassName(bool needPrefix)
		{
			return base.QuoteField("ClassName", needPrefix);
		}

		public string GetClassName()
		{
			return GetClassName(true);
		}

		public string GetMaxMessageLength(bool needPrefix)
		{
			return base.QuoteField("MaxMessageLength", needPrefix);
		}

		public string GetMaxMessageLength()
		{
			return GetMaxMessageLength(true);
		}

		public string GetMaxMobilesCount(bool needPrefix)
		{
			return base.QuoteField("MaxMobilesCount", needPrefix);
		}

		public string GetMaxMobilesCount()
		{
			return GetMaxMobilesCount(true);
		}

		public string GetGatewayCert(bool needPrefix)
		{
			return base.QuoteField("GatewayCert", needPrefix);
		}

		public string GetGatewayCert()
		{
			return GetGatewayCert(true);
		}

		public string GetInactive(bool needPrefix)
		{
			return base.QuoteField("Inactive", needPrefix);
		}

		public string GetInactive()
		{
			return GetInactive(true);
		}

		public string GetMessageSuffix(bool needPrefix)
		{
			return base.QuoteField("MessageSuffix", needPrefix);
		}

		public string GetMessageSuffix()
		{
			return GetMessageSuffix(true);
		}

		public string GetSuffixLength(bool needPrefix)
		{
			return base.QuoteField("SuffixLength", needPrefix);
		}

		public string GetSuffixLength()
		{
			return GetSuffixLength(true);
		}	
		#endregion				
		#region 沿用的字段 
		/// <summary>
		/// Override of the base getter, so base code asking for the creator column gets this
		/// class's quoted name.
		/// </summary>
		public override string GetCreator(bool needPrefix)
		{
			return base.QuoteField("Creator", needPrefix);
		}

		public override string GetCreator()
		{
			return GetCreator(true);
		}

		public override string GetCreateTime(bool needPrefix)
		{
			return base.QuoteField("CreateTime", needPrefix);
		}

		public override string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		public override string GetLastEditor(bool needPrefix)
		{
			return base.QuoteField("LastEditor", needPrefix);
		}

		public override string GetLastEditor()
		{
			return GetLastEditor(true);
		}

		public override string GetLastEditTime(bool needPrefix)
		{
			return base.QuoteField("LastEditTime", needPrefix);
		}

		public override string GetLastEditTime()
		{
			return GetLastEditTime(true);
		}		
		#endregion		
		#region 在Framework升级到1.1后增加的字段
		/// <summary>
		/// Like Version itself, the Version getters are new members and not overrides.
		/// </summary>
		public string GetVersion(bool needPrefix)
		{
			return base.QuoteField("Version", needPrefix);
		}

		public string GetVersion()
		{
			return GetVersion(true);
		}		
		#endregion				
		#endregion

	}
}
