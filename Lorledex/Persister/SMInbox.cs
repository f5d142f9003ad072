/*
 * Maps one row of the SMInbox table to an object keyed by the string AnswerGuid, with one property
 * per column. Unlike the integer-keyed entities it has no version column, so GetKey holds only
 * answerGuid. ReceiveTime and ReadTime are nullable to match their nullable columns.
 */
namespace Lorledex.Persister
{
	#region Namespaces
	#region Using directives

	using System;

	using Lorledex.Framework;

	using Gentle.Framework;

	#endregion
	#endregion
	
	#region Schema Declaration

	[Serializable]
	[TableName("SMInbox")]
	public class SMInbox : StringKeyEntity
	{
		/// <summary>
		/// String primary key. The AnswerGuid property has no setter, so only the constructor, Copy
		/// and SetNewPrimaryKey set it.
		/// </summary>
		[TableColumn("AnswerGuid", NotNull=true), PrimaryKey]
		protected string answerGuid = String.Empty;
		[TableColumn("Mobilephone", NotNull=true)]
		protected string mobilephone = String.Empty;
		[TableColumn("Line", NotNull=true)]
		protected int line;
		[TableColumn("Content", NotNull=true)]
		protected string content = String.Empty;
		[TableColumn("AnswerXtype", NotNull=true)]
		protected int answerXtype;
		[TableColumn("AnswerLid", NotNull=true)]
		protected int answerLid;
		/// <summary>
		/// Nullable column. A null here stands for a null column value, and the same holds for
		/// readTime.
		/// </summary>
		[TableColumn("ReceiveTime", NotNull=false)]
		protected Nullable<DateTime> receiveTime;
		[TableColumn("CreateTime", NotNull=true)]
		protected DateTime createTime;
		[TableColumn("IsRead", NotNull=true)]
		protected int isRead;
		[TableColumn("ReadTime", NotNull=false)]
		protected Nullable<DateTime> readTime;
		#region Constructors
		/// <summary>
        /// Create Constructor
        /// </summary>
        public SMInbox(string answerGuid, string mobilephone, int line, string content, int answerXtype, int answerLid, Nullable<DateTime> receiveTime,
				DateTime createTime, int isRead, Nullable<DateTime> readTime) : base(true)
        {
			// Arguments are stored as given, without checks. The String.Empty initializers apply
			// only to instances made by the private constructor, which only Copy uses.
			this.answerGuid = answerGuid;
			this.mobilephone = mobilephone;
			this.line = line;
			this.content = content;
			this.answerXtype = answerXtype;
			this.answerLid = answerLid;
			this.receiveTime = receiveTime;
			this.createTime = createTime;
			this.isRead = isRead;
			this.readTime = readTime;
        }
		private SMInbox() : base(true) {}
		#endregion
		#region Public Properties
		public string AnswerGuid
		{
			get { return answerGuid; }
		}
		public string Mobilephone
		{
			get { return mobilephone; }
			set { mobilephone = value; }
		}
		public int Line
		{
			get { return line; }
			set { line = value; }
		}
		public string Content
		{
			get { return content; }
			set { content = value; }
		}
		public int AnswerXtype
		{
			get { return answerXtype; }
			set { answerXtype = value; }
		}
		public int AnswerLid
		{
			get { return answerLid; }
			set { answerLid = value; }
		}
		public Nullable<DateTime> ReceiveTime
		{
			get { return receiveTime; }
			set { receiveTime = value; }
		}
		public DateTime CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		public int IsRead
		{
			get { return isRead; }
			set { isRead = value; }
		}
		public Nullable<DateTime> ReadTime
		{
			get { return readTime; }
			set { readTime = value; }
		}

		#endregion
		#region Extended Methods

		/// <summary>
		/// Returns a new object with every field copied except answerGuid, which is taken from the
		/// argument. A null argument is stored as null.
		/// </summary>
		public SMInbox Copy(string answerGuid)
		{		
			SMInbox target = new SMInbox();
			target.answerGuid = answerGuid;
			target.mobilephone = this.mobilephone;
			target.line = this.line;
			target.content = this.content;
			target.answerXtype = this.answerXtype;
			target.answerLid = this.answerLid;
			target.receiveTime = this.receiveTime;
			target.createTime = this.createTime;
			target.isRead = this.isRead;
			target.readTime = this.readTime;
			
			return target;				
		}

		/// <summary>
		/// Swaps the key and clears IsPersisted, so the object is no longer flagged as stored under
		/// a key.
		/// </summary>
		public override void SetNewPrimaryKey(string answerGuid)
		{	
			this.answerGuid = answerGuid;
            this.IsPersisted = false;
		}
		
		/// <summary>
		/// The key entry is named "answerGuid", after the field. No concurrency entry is added
		/// because this entity has no version field.
		/// </summary>
		public override Gentle.Framework.Key GetKey()
		{
			Gentle.Framework.Key key = new Gentle.Framework.Key("SMInbox", this.GetType(), true);
			key["answerGuid"] = this.answerGuid;
			return key;
		}
		#endregion
	}
    
	#endregion
}
