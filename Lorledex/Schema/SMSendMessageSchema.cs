using System;

using Gentle.Common;
using Gentle.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Strongly-typed schema definition of the '<b>SMSendMessage</b>' persistent class.
	/// </summary>
	[Serializable]
	public class SMSendMessageSchema : Lorledex.Framework.SchemaBase
	{
		/// <summary>
		/// See <see cref="Gentle.Framework.SchemaBase.TableName"/>.
		/// </summary>
		public override string TableName
		{
			// Must match the TableName attribute on SMSendMessage and the broker's TableName.
			get { return "SMSendMessage"; }
		}

		#region Construction
		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias and database.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		/// <param name="provider">Connection provider (if default configured database is not required).</param>
		public SMSendMessageSchema(string alias, IGentleProvider provider) : base(alias, provider) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		public SMSendMessageSchema(string alias) : this(alias, null) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the default configured database and non-aliased table.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		public SMSendMessageSchema() : this(string.Empty, null) {}
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Returns full correlation name for the SendGuid column.
		/// </summary>
		public string SendGuid
		{
			// SendGuid is the key column; a filter on it alone selects at most one message.
			get { return "SendGuid"; }
		}

		/// <summary>
		/// Returns full correlation name for the GatewayLid column.
		/// </summary>
		public string GatewayLid
		{
			get { return "GatewayLid"; }
		}

		/// <summary>
		/// Returns full correlation name for the Content column.
		/// </summary>
		public string Content
		{
			get { return "Content"; }
		}

		/// <summary>
		/// Returns full correlation name for the MessageCount column.
		/// </summary>
		public string MessageCount
		{
			get { return "MessageCount"; }
		}

		/// <summary>
		/// Returns full correlation name for the SendModel column.
		/// </summary>
		public string SendModel
		{
			get { return "SendModel"; }
		}

		/// <summary>
		/// Returns full correlation name for the Status column.
		/// </summary>
		public string Status
		{
			get { return "Status"; }
		}

		/// <summary>
		/// Returns full correlation name for the Sender column.
		/// </summary>
		public string Sender
		{
			get { return "Sender"; }
		}

		/// <summary>
		/// Returns full correlation name for the SendTime column.
		/// </summary>
		public string SendTime
		{
			get { return "SendTime"; }
		}

		/// <summary>
		/// Returns full correlation name for the ErrorCode column.
		/// </summary>
		public string ErrorCode
		{
			get { return "ErrorCode"; }
		}

		/// <summary>
		/// Returns full correlation name for the ErrorMessage column.
		/// </summary>
		public string ErrorMessage
		{
			get { return "ErrorMessage"; }
		}

		/// <summary>
		/// Returns full correlation name for the BusinessXtype column.
		/// </summary>
		public string BusinessXtype
		{
			get { return "BusinessXtype"; }
		}

		/// <summary>
		/// Returns full correlation name for the ObjectXtype column.
		/// </summary>
		public string ObjectXtype
		{
			get { return "ObjectXtype"; }
		}

		/// <summary>
		/// Returns full correlation name for the ObjectLid column.
		/// </summary>
		public string ObjectLid
		{
			get { return "ObjectLid"; }
		}

		/// <summary>
		/// Returns full correlation name for the ObjectBillNumber column.
		/// </summary>
		public string ObjectBillNumber
		{
			get { return "ObjectBillNumber"; }
		}

		/// <summary>
		/// Returns quoted correlation name for the SendGuid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetSendGuid(bool needPrefix)
		{
			// With needPrefix true the column is qualified by the table name, which keeps it
			// unambiguous in filters that join SMSendReceiver, where SendGuid also exists.
			return QuoteField("SendGuid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the SendGuid column.
		/// </summary>
		public string GetSendGuid()
		{
			// Defaults to the prefixed form, like every other getter here.
			return GetSendGuid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the GatewayLid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetGatewayLid(bool needPrefix)
		{
			return QuoteField("GatewayLid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the GatewayLid column.
		/// </summary>
		public string GetGatewayLid()
		{
			return GetGatewayLid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Content column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetContent(bool needPrefix)
		{
			// Content also exists in SMMessageTemplate, so use the prefixed form when both tables
			// are in a query.
			return QuoteField("Content", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Content column.
		/// </summary>
		public string GetContent()
		{
			return GetContent(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the MessageCount column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetMessageCount(bool needPrefix)
		{
			return QuoteField("MessageCount", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the MessageCount column.
		/// </summary>
		public string GetMessageCount()
		{
			return GetMessageCount(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the SendModel column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetSendModel(bool needPrefix)
		{
			return QuoteField("SendModel", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the SendModel column.
		/// </summary>
		public string GetSendModel()
		{
			return GetSendModel(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Status column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetStatus(bool needPrefix)
		{
			return QuoteField("Status", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Status column.
		/// </summary>
		public string GetStatus()
		{
			return GetStatus(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Sender column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetSender(bool needPrefix)
		{
			return QuoteField("Sender", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Sender column.
		/// </summary>
		public string GetSender()
		{
			return GetSender(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the SendTime column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetSendTime(bool needPrefix)
		{
			return QuoteField("SendTime", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the SendTime column.
		/// </summary>
		public string GetSendTime()
		{
			return GetSendTime(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ErrorCode column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetErrorCode(bool needPrefix)
		{
			// ErrorCode and ErrorMessage are NotNull, so a filter for rows with no error compares
			// against zero or empty, not NULL.
			return QuoteField("ErrorCode", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ErrorCode column.
		/// </summary>
		public string GetErrorCode()
		{
			return GetErrorCode(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ErrorMessage column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetErrorMessage(bool needPrefix)
		{
			return QuoteField("ErrorMessage", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ErrorMessage column.
		/// </summary>
		public string GetErrorMessage()
		{
			return GetErrorMessage(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the BusinessXtype column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetBusinessXtype(bool needPrefix)
		{
			return QuoteField("BusinessXtype", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the BusinessXtype column.
		/// </summary>
		public string GetBusinessXtype()
		{
			return GetBusinessXtype(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ObjectXtype column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetObjectXtype(bool needPrefix)
		{
			// ObjectXtype and ObjectLid also exist in StoreShareObjects; qualify them when both
			// tables are joined.
			return QuoteField("ObjectXtype", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ObjectXtype column.
		/// </summary>
		public string GetObjectXtype()
		{
			return GetObjectXtype(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ObjectLid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetObjectLid(bool needPrefix)
		{
			return QuoteField("ObjectLid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ObjectLid column.
		/// </summary>
		public string GetObjectLid()
		{
			return GetObjectLid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ObjectBillNumber column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetObjectBillNumber(bool needPrefix)
		{
			return QuoteField("ObjectBillNumber", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ObjectBillNumber column.
		/// </summary>
		public string GetObjectBillNumber()
		{
			return GetObjectBillNumber(true);
		}


		#endregion
	}
}
