/*
 * Gives the column names of the SMInbox table as bare strings from properties and as quoted names
 * from GetX methods that call QuoteField on SchemaBase. Each parameterless getter calls the bool
 * overload with true. The constructors chain down to an empty alias and a null provider.
 */
namespace Lorledex.Schema
{
	using System;
	
	using Lorledex.Framework;
	
	using Gentle.Framework;
	
	/// <summary>
	/// This class contains the schema definition for the SMInbox table.
	/// </summary>
	[Serializable]	
	public class SMInboxSchema : SchemaBase
	{
        /// <summary>
        /// Must match the TableName attribute on SMInbox.
        /// </summary>
        public override string TableName { get { return "SMInbox"; } }

		public SMInboxSchema(string alias, IGentleProvider provider) : base(alias, provider) {}
		public SMInboxSchema(string alias) : this(alias, null) {}		
		/// <summary>
		/// Chains through the alias constructor, ending at (string.Empty, null).
		/// </summary>
		public SMInboxSchema() : this(string.Empty) {}
		
		#region SMInbox Fields
		public string AnswerGuid { get { return "AnswerGuid"; } }
		public string Mobilephone { get { return "Mobilephone"; } }
		public string Line { get { return "Line"; } }
		public string Content { get { return "Content"; } }
		public string AnswerXtype { get { return "AnswerXtype"; } }
		public string AnswerLid { get { return "AnswerLid"; } }
		public string ReceiveTime { get { return "ReceiveTime"; } }
		/// <summary>
		/// A plain property, not an override, because this schema derives from SchemaBase rather
		/// than CommonDataSchemaBase.
		/// </summary>
		public string CreateTime { get { return "CreateTime"; } }
		public string IsRead { get { return "IsRead"; } }
		public string ReadTime { get { return "ReadTime"; } }
		#endregion
		
		#region GetFields methods
		
		#region SMInbox Field Name Getter Methods
		/// <summary>
		/// Forwards needPrefix to QuoteField. The other GetX(bool) methods follow the same pattern
		/// for their columns.
		/// </summary>
		public string GetAnswerGuid(bool needPrefix)
		{
			return base.QuoteField("AnswerGuid", needPrefix);
		}

		public string GetAnswerGuid()
		{
			return GetAnswerGuid(true);
		}

		public string GetMobilephone(bool needPrefix)
		{
			return base.QuoteField("Mobilephone", needPrefix);
		}

		public string GetMobilephone()
		{
			return GetMobilephone(true);
		}

		public string GetLine(bool needPrefix)
		{
			return base.QuoteField("Line", needPrefix);
		}

		public string GetLine()
		{
			return GetLine(true);
		}

		public string GetContent(bool needPrefix)
		{
			return base.QuoteField("Content", needPrefix);
		}

		public string GetContent()
		{
			return GetContent(true);
		}

		public string GetAnswerXtype(bool needPrefix)
		{
			return base.QuoteField("AnswerXtype", needPrefix);
		}

		public string GetAnswerXtype()
		{
			return GetAnswerXtype(true);
		}

		public string GetAnswerLid(bool needPrefix)
		{
			return base.QuoteField("AnswerLid", needPrefix);
		}

		public string GetAnswerLid()
		{
			return GetAnswerLid(true);
		}

		public string GetReceiveTime(bool needPrefix)
		{
			return base.QuoteField("ReceiveTime", needPrefix);
		}

		public string GetReceiveTime()
		{
			return GetReceiveTime(true);
		}

		public string GetCreateTime(bool needPrefix)
		{
			return base.QuoteField("CreateTime", needPrefix);
		}

		public string GetCreateTime()
		{
			return GetCreateTime(true);
		}

		public string GetIsRead(bool needPrefix)
		{
			return base.QuoteField("IsRead", needPrefix);
		}

		public string GetIsRead()
		{
			return GetIsRead(true);
		}

		public string GetReadTime(bool needPrefix)
		{
			return base.QuoteField("ReadTime", needPrefix);
		}

		/// <summary>
		/// Last of the getters. Like the others, it defaults needPrefix to true.
		/// </summary>
		public string GetReadTime()
		{
			return GetReadTime(true);
		}
		#endregion		
		#endregion

	}
}
