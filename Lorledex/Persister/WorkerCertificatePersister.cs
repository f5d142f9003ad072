using System;
using System.Data.SqlTypes;
using Gentle.Framework;

using Lorledex.Schema;
using Lorledex.Framework;

namespace Lorledex.Persister 
{
	/// <summary>
	/// Class that represents the table WorkerCertificate
	/// </summary>
    [TableName("WorkerCertificate")]
	[Serializable]
	public class WorkerCertificate : PersistentEntity
	{		
		#region 成员变量
		// Member variables
        [TableColumn("WorkerLid", NotNull = true), PrimaryKey]
        protected int workerLid;
        /// <summary>
        /// The primary key is the pair of WorkerLid and CertifacateLid, so a worker can hold each
        /// certificate only once. The spelling Certifacate is the real column name.
        /// </summary>
        [TableColumn("CertifacateLid", NotNull = true), PrimaryKey]
        protected int certifacateLid;
        [TableColumn("Line", NotNull = true)]
        protected int line;
        /// <summary>
        /// CertificateFile is required; an empty string is the default when no file is given.
        /// </summary>
        [TableColumn("CertificateFile", NotNull = true)]
        protected string certificateFile = String.Empty;
        /// <summary>
        /// GetCertDate is a nullable column and not a method, so its Get prefix does not mean it is
        /// read-only.
        /// </summary>
        [TableColumn("GetCertDate")]
        protected DateTime? getCertDate;

		#endregion

		#region 构造函数
		/// <summary>
        /// Initializes a new instance of the WorkerCertificate class for the new row.
		/// </summary>
        public WorkerCertificate(int workerLid, int certifacateLid, int line, string certificateFile, DateTime? getCertDate)
            : base(true)
		{
            // The constructor stores certificateFile without checking it, so passing null replaces
            // the default empty string.
            this.workerLid = workerLid;
            this.certifacateLid = certifacateLid;
            this.line = line;
            this.certificateFile = certificateFile;
            this.getCertDate = getCertDate;
		}

		/// <summary>
        /// Initializes a new instance of the WorkerCertificate class
        /// for an already existing row. Note that this constructor is
        /// private. Persistent objects must be created using the Broker.
		/// </summary>
        private WorkerCertificate()
            : base(true)
		{
		}
		#endregion

		#region 属性操作（从数据库中选择）		
        /// <summary>
        /// ID
        /// </summary>
        public System.Int32 WorkerLid
        {
            // Neither key property has a setter; the key changes only through the constructor,
            // Copy or SetNewPrimaryKey.
            get { return workerLid; }
        }

        /// <summary>
        /// 证照ID
        /// </summary>
        public System.Int32 CertifacateLid
        {
            get { return certifacateLid; }
        }

        /// <summary>
        /// 属地公司ID
        /// </summary>
        public System.Int32 Line
        {
            get { return line; }
            set { line = value; }
        }

        /// <summary>
        /// 证照图片文件
        /// </summary>
        public System.String CertificateFile
        {
            get { return certificateFile; }
            set { certificateFile = value; }
        }

        /// <summary>
        /// 获取证照日期
        /// </summary>
        public System.DateTime? GetCertDate
        {
            get { return getCertDate; }
            set { getCertDate = value; }
        }
		#endregion

		#region Misc
        /// <summary>
        /// 得到对象副本
        /// </summary>
        public WorkerCertificate Copy(int workerLid,int certifacateLid)
        {
            // The private constructor gives the copy the same starting state as a row loaded by
            // the broker.
            WorkerCertificate copy = new WorkerCertificate();
            // Both key parts come from the caller, so the copy can move the certificate to another
            // worker or another certificate id.
            copy.workerLid = workerLid;
            copy.certifacateLid = certifacateLid;
            copy.line = this.line;
            copy.certificateFile = this.certificateFile;
            copy.getCertDate = this.getCertDate;
            
            return copy;                      
        }

        /// <summary>
        /// 设置新的主键值
        /// </summary>
        public void SetNewPrimaryKey(int workerLid,int certifacateLid)
		{

            // Both key parts must be set together, because a row is identified only by the pair.
            this.workerLid = workerLid;
            this.certifacateLid = certifacateLid;
            // 需要持久化
			IsPersisted = false;
		}

        /// <summary>
        /// 得到主键对象
        /// </summary>
        public override Key GetKey()
        {
            // There is no version column on this table, so this key never carries a concurrency
            // value.
            Key key = new Key("WorkerCertificate", this.GetType(), true);
            // The key names use field casing, workerLid and certifacateLid, and must match the
            // names the broker uses in its keys.
            key["workerLid"] = this.workerLid;
            key["certifacateLid"] = this.certifacateLid;
			return key;
        }
		#endregion
	}

	/// <summary>
	/// WorkerCertificate 持久化代理
	/// </summary>
	public class WorkerCertificatePersister : PersistentBrokerBase<WorkerCertificate>, IWorkerCertificatePersister
	{
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{
			// This string must stay equal to the TableName attribute on WorkerCertificate.
			get { return "WorkerCertificate"; }
		}

		/// <summary>
		/// 根据主键取得对象
		/// </summary>
		public WorkerCertificate Retrieve(int workerLid, int certifacateLid)
		{
			// The key starts with workerLid, and certifacateLid is added on the next line; leaving
			// it out would look up by only half of the primary key.
			Key key = new Key(typeof(WorkerCertificate), true, "workerLid", workerLid);
			key["certifacateLid"] = certifacateLid;
			return base.Retrieve(key);
		}

		/// <summary>
		/// 在事务中根据主键取得对象
		/// </summary>
		public WorkerCertificate Retrieve(int workerLid, int certifacateLid, Transaction transaction)
		{
			Key key = new Key(typeof(WorkerCertificate), true, "workerLid", workerLid);
			key["certifacateLid"] = certifacateLid;
			return base.Retrieve(key, transaction);
		}

		/// <summary>
		/// 根据主键删除对象
		/// </summary>
		public ResultObject Remove(int workerLid, int certifacateLid)
		{
			// Both parts of the key are set before the delete, so only one certificate of the
			// worker is removed.
			Key key = new Key(typeof(WorkerCertificate), true, "workerLid", workerLid);
			key["certifacateLid"] = certifacateLid;
			return base.Remove(key);
		}

		/// <summary>
		/// 在事务中根据主键删除对象
		/// </summary>
		public ResultObject Remove(int workerLid, int certifacateLid, Transaction transaction)
		{
			Key key = new Key(typeof(WorkerCertificate), true, "workerLid", workerLid);
			key["certifacateLid"] = certifacateLid;
			return base.Remove(key, transaction);
		}
	}
}
