using System;

using Gentle.Common;
using Gentle.Framework;

namespace Lorledex.Schema
{
	/// <summary>
	/// Strongly-typed schema definition of the '<b>SMSendReceiver</b>' persistent class.
	/// </summary>
	[Serializable]
	public class SMSendReceiverSchema : Lorledex.Framework.SchemaBase
	{
		/// <summary>
		/// See <see cref="Gentle.Framework.SchemaBase.TableName"/>.
		/// </summary>
		public override string TableName
		{
			get { return "SMSendReceiver"; }
		}

		#region Construction
		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias and database.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		/// <param name="provider">Connection provider (if default configured database is not required).</param>
		public SMSendReceiverSchema(string alias, IGentleProvider provider) : base(alias, provider) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the specified alias.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		/// <param name="alias">Table alias (if aliased table is required).</param>
		public SMSendReceiverSchema(string alias) : this(alias, null) {}

		/// <summary>
		/// Creates a schema definition preconfigured for the default configured database and non-aliased table.
		/// You will rarely need to instantiate objects of this type directly, as well-configured
		/// <c>Query&lt;T&gt;.Schema</c> and <c>T.Schema</c> properties are available in generated classes.
		/// </summary>
		public SMSendReceiverSchema() : this(string.Empty, null) {}
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Returns full correlation name for the SendGuid column.
		/// </summary>
		public string SendGuid
		{
			// SendGuid links a receiver to its SMSendMessage row, where the same column name is
			// the key.
			get { return "SendGuid"; }
		}

		/// <summary>
		/// Returns full correlation name for the Line column.
		/// </summary>
		public string Line
		{
			// Line names the second part of the composite key; filter on both SendGuid and Line to
			// reach one row.
			get { return "Line"; }
		}

		/// <summary>
		/// Returns full correlation name for the ReceiverXtype column.
		/// </summary>
		public string ReceiverXtype
		{
			get { return "ReceiverXtype"; }
		}

		/// <summary>
		/// Returns full correlation name for the ReceverLid column.
		/// </summary>
		public string ReceverLid
		{
			// The spelling ReceverLid must match the table column exactly.
			get { return "ReceverLid"; }
		}

		/// <summary>
		/// Returns full correlation name for the Mobilephone column.
		/// </summary>
		public string Mobilephone
		{
			get { return "Mobilephone"; }
		}

		/// <summary>
		/// Returns quoted correlation name for the SendGuid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetSendGuid(bool needPrefix)
		{
			// The prefix keeps this column apart from SMSendMessage.SendGuid in a join.
			return QuoteField("SendGuid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the SendGuid column.
		/// </summary>
		public string GetSendGuid()
		{
			return GetSendGuid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Line column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetLine(bool needPrefix)
		{
			return QuoteField("Line", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Line column.
		/// </summary>
		public string GetLine()
		{
			return GetLine(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ReceiverXtype column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetReceiverXtype(bool needPrefix)
		{
			return QuoteField("ReceiverXtype", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ReceiverXtype column.
		/// </summary>
		public string GetReceiverXtype()
		{
			return GetReceiverXtype(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the ReceverLid column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetReceverLid(bool needPrefix)
		{
			return QuoteField("ReceverLid", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the ReceverLid column.
		/// </summary>
		public string GetReceverLid()
		{
			return GetReceverLid(true);
		}



		/// <summary>
		/// Returns quoted correlation name for the Mobilephone column.
		/// </summary>
		/// <param name="needPrefix">if set to <c>true</c> will quote
		///	table name prefix also (useful when the field is used in the filter).</param>
		public string GetMobilephone(bool needPrefix)
		{
			// Mobilephone is NotNull, so a receiver without a number is stored as an empty string.
			return QuoteField("Mobilephone", needPrefix);

		}

		/// <summary>
		/// Returns quoted correlation name for the Mobilephone column.
		/// </summary>
		public string GetMobilephone()
		{
			return GetMobilephone(true);
		}


		#endregion
	}
}
