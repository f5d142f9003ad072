using System;

using Gentle.Common;
using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for SMSendReceiver.
	/// </summary>
	[Gentle.Framework.TableName("SMSendReceiver")]
	[Serializable]
	public class SMSendReceiver : Lorledex.Framework.PersistentEntity
	{
		/// <summary>
		/// Receiver rows have a composite key of SendGuid plus Line, so one message can have many
		/// receivers told apart by Line.
		/// </summary>
		[TableColumn("ReceiverXtype", NotNull=true)]
		protected int receiverXtype = 0;

		/// <summary>
		/// The column is spelled ReceverLid; the field, key and schema all use this spelling and
		/// must stay in step with the table.
		/// </summary>
		[TableColumn("ReceverLid", NotNull=true)]
		protected int receverLid = 0;

		/// <summary>
		/// Line is part of the key and has no setter; two receivers of one message with the same
		/// Line collide on save.
		/// </summary>
		[TableColumn("Line", NotNull=true), PrimaryKey]
		protected int line = 0;


		[TableColumn("SendGuid", NotNull=true), PrimaryKey]
		protected string sendGuid = string.Empty;

		[TableColumn("Mobilephone", NotNull=true)]
		protected string mobilephone = string.Empty;




		public SMSendReceiver(string sendGuid, int line, int receiverXtype, int receverLid, string mobilephone):base(true)
		{
			this.sendGuid = sendGuid;
			this.line = line;
			this.receiverXtype = receiverXtype;
			this.receverLid = receverLid;
			this.mobilephone = mobilephone;
		}

		private SMSendReceiver():base(true)
		{
		}


		/// <summary>
		/// Gets the Send Union Identifier.
		/// </summary>
		/// <value>The SendGuid.</value>
		public string SendGuid
		{
			get { return sendGuid; }
		}

		/// <summary>
		/// Gets the Line.
		/// </summary>
		/// <value>The Line.</value>
		public int Line
		{
			get { return line; }
		}

		/// <summary>
		/// Gets or sets the Receiver Xtype.
		/// </summary>
		/// <value>The ReceiverXtype.</value>
		public int ReceiverXtype
		{
			get { return receiverXtype; }
			set { receiverXtype = value; }
		}

		/// <summary>
		/// Gets or sets the Receiver Lid.
		/// </summary>
		/// <value>The ReceverLid.</value>
		public int ReceverLid
		{
			get { return receverLid; }
			set { receverLid = value; }
		}

		/// <summary>
		/// Gets or sets the Mobilephone.
		/// </summary>
		/// <value>The Mobilephone.</value>
		public string Mobilephone
		{
			get { return mobilephone; }
			set { mobilephone = value; }
		}

		/// <summary>
		/// Copies this instance to new one.
		/// </summary>
		/// <returns></returns>
		public SMSendReceiver Copy(string sendGuid, int line)
		{
			// The copy gets the new SendGuid and Line passed in, so it can be saved as a separate
			// receiver row, for instance under another message.
			SMSendReceiver copy = new SMSendReceiver();
			copy.sendGuid = sendGuid;
			copy.line = line;
			copy.receiverXtype = this.receiverXtype;
			copy.receverLid = this.receverLid;
			copy.mobilephone = this.mobilephone;
			return copy;
		}

		public void SetNewPrimaryKey(string sendGuid, int line)
		{
			this.sendGuid = sendGuid;
			this.line = line;
			// Clearing IsPersisted makes the next save insert under the new key.
			IsPersisted = false;
		}

		public override Key GetKey()
		{
			// Both key fields must be set; a key with only sendGuid would not identify a single
			// receiver.
			Key key = new Key("SMSendReceiver", this.GetType(), true);
			key["sendGuid"] = sendGuid;
			key["line"] = line;
			return key ;
		}
	}

	#region SMSendReceiverPersister
	/// <summary>
	/// Summary description for SMSendReceiverPersister.
	/// </summary>
	public class SMSendReceiverPersister : Lorledex.Framework.PersistentBrokerBase<SMSendReceiver>, ISMSendReceiverPersister
	{

		override public string TableName
		{
			get { return "SMSendReceiver"; }
		}

		#region Retrieve
		/// <summary>
		/// Retrieve any entity that subclasses <see cref="SMSendReceiver"/> by its sendGuid and line key.
		/// </summary>
		public SMSendReceiver Retrieve(string sendGuid, int line)
		{
			// Field names "sendGuid" and "line" match those in GetKey.
			Key key = new Key(typeof(SMSendReceiver), true, "sendGuid", sendGuid);
			key["line"] = line;
			return Retrieve(key);
		}
		/// <summary>
		/// Retrieve any entity that subclasses <see cref="SMSendReceiver"/> by its sendGuid and line key.
		/// </summary>
		public SMSendReceiver Retrieve(string sendGuid, int line, Transaction transaction)
		{
			Key key = new Key(typeof(SMSendReceiver), true, "sendGuid", sendGuid);
			key["line"] = line;
			return Retrieve(key, transaction);
		}


		#endregion

		#region Remove
		/// <summary>
		/// Remove any entity that subclasses <see cref="SMSendReceiver"/> by specific key.
		/// </summary>
		public ResultObject Remove(string sendGuid, int line)
		{
			// Removes one receiver; other lines of the same message stay.
			Key key = new Key(typeof(SMSendReceiver), true, "sendGuid", sendGuid);
			key["line"] = line;
			return Remove(key);
		}
		/// <summary>
		/// Remove any entity that subclasses <see cref="SMSendReceiver"/> by specific key.
		/// </summary>
		public ResultObject Remove(string sendGuid, int line, Transaction transaction)
		{
			Key key = new Key(typeof(SMSendReceiver), true, "sendGuid", sendGuid);
			key["line"] = line;
			return Remove(key, transaction);
		}

		#endregion
		
	}
	#endregion
}
