using System;

using Gentle.Common;
using Gentle.Framework;

using Lorledex.Framework;
using Lorledex.Schema;

namespace Lorledex.Persister
{
	/// <summary>
	/// Summary description for SMSendMessage.
	/// </summary>
	[Gentle.Framework.TableName("SMSendMessage")]
	[Serializable]
	public class SMSendMessage : Lorledex.Framework.StringKeyEntity
	{
		/// <summary>
		/// Every mapped column is NotNull, so ints default to zero and strings to empty rather than
		/// null when an instance is built without values.
		/// </summary>
		[TableColumn("GatewayLid", NotNull=true)]
		protected int gatewayLid = 0;

		[TableColumn("MessageCount", NotNull=true)]
		protected int messageCount = 0;

		[TableColumn("SendModel", NotNull=true)]
		protected int sendModel = 0;

		[TableColumn("Status", NotNull=true)]
		protected int status = 0;

		[TableColumn("Sender", NotNull=true)]
		protected int sender = 0;

		/// <summary>
		/// SendTime has no initializer, so the private constructor leaves it at DateTime.MinValue
		/// until set.
		/// </summary>
		[TableColumn("SendTime", NotNull=true)]
		protected System.DateTime sendTime;

		[TableColumn("ErrorCode", NotNull=true)]
		protected int errorCode = 0;

		[TableColumn("BusinessXtype", NotNull=true)]
		protected int businessXtype = 0;

		[TableColumn("ObjectXtype", NotNull=true)]
		protected int objectXtype = 0;

		[TableColumn("ObjectLid", NotNull=true)]
		protected int objectLid = 0;


		/// <summary>
		/// SendGuid is the sole primary key and has no setter; change it only through
		/// SetNewPrimaryKey or Copy so the persisted flag stays in step.
		/// </summary>
		[TableColumn("SendGuid", NotNull=true), PrimaryKey]
		protected string sendGuid = string.Empty;

		[TableColumn("Content", NotNull=true)]
		protected string content = string.Empty;

		[TableColumn("ErrorMessage", NotNull=true)]
		protected string errorMessage = string.Empty;

		[TableColumn("ObjectBillNumber", NotNull=true)]
		protected string objectBillNumber = string.Empty;




		/// <summary>
		/// Arguments are stored as given; passing null for a string leaves a null in a NotNull
		/// column.
		/// </summary>
		public SMSendMessage(string sendGuid, int gatewayLid, string content, int messageCount, int sendModel, int status, int sender, System.DateTime sendTime, int errorCode, string errorMessage, int businessXtype, int objectXtype, int objectLid, string objectBillNumber):base(true)
		{
			this.sendGuid = sendGuid;
			this.gatewayLid = gatewayLid;
			this.content = content;
			this.messageCount = messageCount;
			this.sendModel = sendModel;
			this.status = status;
			this.sender = sender;
			this.sendTime = sendTime;
			this.errorCode = errorCode;
			this.errorMessage = errorMessage;
			this.businessXtype = businessXtype;
			this.objectXtype = objectXtype;
			this.objectLid = objectLid;
			this.objectBillNumber = objectBillNumber;
		}

		/// <summary>
		/// Private so only Copy and the mapping layer build an empty instance.
		/// </summary>
		private SMSendMessage():base(true)
		{
		}


		/// <summary>
		/// Gets the Send Unique Identifier.
		/// </summary>
		/// <value>The SendGuid.</value>
		public string SendGuid
		{
			get { return sendGuid; }
		}

		/// <summary>
		/// Gets or sets the Gateway LID.
		/// </summary>
		/// <value>The GatewayLid.</value>
		public int GatewayLid
		{
			get { return gatewayLid; }
			set { gatewayLid = value; }
		}

		/// <summary>
		/// Gets or sets the Content.
		/// </summary>
		/// <value>The Content.</value>
		public string Content
		{
			get { return content; }
			set { content = value; }
		}

		/// <summary>
		/// Gets or sets the Message Count.
		/// </summary>
		/// <value>The MessageCount.</value>
		public int MessageCount
		{
			get { return messageCount; }
			set { messageCount = value; }
		}

		/// <summary>
		/// Gets or sets the Send Model.
		/// </summary>
		/// <value>The SendModel.</value>
		public int SendModel
		{
			get { return sendModel; }
			set { sendModel = value; }
		}

		/// <summary>
		/// Gets or sets the Send Status.
		/// </summary>
		/// <value>The Status.</value>
		public int Status
		{
			get { return status; }
			set { status = value; }
		}

		/// <summary>
		/// Gets or sets the Sender LID.
		/// </summary>
		/// <value>The Sender.</value>
		public int Sender
		{
			get { return sender; }
			set { sender = value; }
		}

		/// <summary>
		/// Gets or sets the Send Time.
		/// </summary>
		/// <value>The SendTime.</value>
		public System.DateTime SendTime
		{
			get { return sendTime; }
			set { sendTime = value; }
		}

		/// <summary>
		/// Gets or sets the Error Code.
		/// </summary>
		/// <value>The ErrorCode.</value>
		public int ErrorCode
		{
			get { return errorCode; }
			set { errorCode = value; }
		}

		/// <summary>
		/// Gets or sets the Error Message.
		/// </summary>
		/// <value>The ErrorMessage.</value>
		public string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}

		/// <summary>
		/// Gets or sets the Bussiness Xtype.
		/// </summary>
		/// <value>The BusinessXtype.</value>
		public int BusinessXtype
		{
			get { return businessXtype; }
			set { businessXtype = value; }
		}

		/// <summary>
		/// Gets or sets the Object Xtype.
		/// </summary>
		/// <value>The ObjectXtype.</value>
		public int ObjectXtype
		{
			get { return objectXtype; }
			set { objectXtype = value; }
		}

		/// <summary>
		/// Gets or sets the Object LID.
		/// </summary>
		/// <value>The ObjectLid.</value>
		public int ObjectLid
		{
			get { return objectLid; }
			set { objectLid = value; }
		}

		/// <summary>
		/// Gets or sets the Object Bill Number.
		/// </summary>
		/// <value>The ObjectBillNumber.</value>
		public string ObjectBillNumber
		{
			get { return objectBillNumber; }
			set { objectBillNumber = value; }
		}

		/// <summary>
		/// Copies this instance to new one.
		/// </summary>
		/// <returns></returns>
		public SMSendMessage Copy(string sendGuid)
		{
			// The copy takes the new key passed in and copies every other column, so saving it
			// writes a separate row instead of overwriting this one.
			SMSendMessage copy = new SMSendMessage();
			copy.sendGuid = sendGuid;
			copy.gatewayLid = this.gatewayLid;
			copy.content = this.content;
			copy.messageCount = this.messageCount;
			copy.sendModel = this.sendModel;
			copy.status = this.status;
			copy.sender = this.sender;
			copy.sendTime = this.sendTime;
			copy.errorCode = this.errorCode;
			copy.errorMessage = this.errorMessage;
			copy.businessXtype = this.businessXtype;
			copy.objectXtype = this.objectXtype;
			copy.objectLid = this.objectLid;
			copy.objectBillNumber = this.objectBillNumber;
			return copy;
		}

		/// <summary>
		/// Clearing IsPersisted makes the next save insert a row under the new key rather than
		/// update the row held under the old one.
		/// </summary>
		public override void SetNewPrimaryKey(string sendGuid)
		{
			this.sendGuid = sendGuid;
			IsPersisted = false;
		}

		public override Key GetKey()
		{
			// The key field name "sendGuid" must match the name the broker uses in Retrieve and
			// Remove, or lookups by key will not line up.
			Key key = new Key("SMSendMessage", this.GetType(), true);
			key["sendGuid"] = sendGuid;
			return key ;
		}
	}

	#region SMSendMessagePersister
	/// <summary>
	/// Summary description for SMSendMessagePersister.
	/// </summary>
	public class SMSendMessagePersister : Lorledex.Framework.PersistentBrokerBase<SMSendMessage>, ISMSendMessagePersister
	{

		override public string TableName
		{
			get { return "SMSendMessage"; }
		}

		#region Retrieve
		/// <summary>
		/// Retrieve any entity that subclasses <see cref="SMSendMessage"/> by its sendGuid key.
		/// </summary>
		public SMSendMessage Retrieve(string sendGuid)
		{
			// Builds the same single-field key as SMSendMessage.GetKey, so a fetched row and a
			// constructed one compare by the same key.
			Key key = new Key(typeof(SMSendMessage), true, "sendGuid", sendGuid);
			return Retrieve(key);
		}
		/// <summary>
		/// Retrieve any entity that subclasses <see cref="SMSendMessage"/> by its sendGuid key.
		/// </summary>
		public SMSendMessage Retrieve(string sendGuid, Transaction transaction)
		{
			Key key = new Key(typeof(SMSendMessage), true, "sendGuid", sendGuid);
			return Retrieve(key, transaction);
		}


		#endregion

		#region Remove
		/// <summary>
		/// Remove any entity that subclasses <see cref="SMSendMessage"/> by specific key.
		/// </summary>
		public ResultObject Remove(string sendGuid)
		{
			// Deletes only the row whose SendGuid matches; receiver rows sharing that SendGuid sit
			// in their own table and are not touched here.
			Key key = new Key(typeof(SMSendMessage), true, "sendGuid", sendGuid);
			return Remove(key);
		}
		/// <summary>
		/// Remove any entity that subclasses <see cref="SMSendMessage"/> by specific key.
		/// </summary>
		public ResultObject Remove(string sendGuid, Transaction transaction)
		{
			Key key = new Key(typeof(SMSendMessage), true, "sendGuid", sendGuid);
			return Remove(key, transaction);
		}

		#endregion
		
	}
	#endregion
}
