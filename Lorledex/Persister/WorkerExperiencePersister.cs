/*
 * Maps one row of the WorkerExperience table to an object, and loads or deletes such rows by their
 * two-part key. WorkerExperience keeps each column in a protected field marked with Gentle
 * attributes. It exposes the key fields as read-only and the other fields as read-write, and
 * builds its own Key from workerLid and line. WorkerExperiencePersister builds the same two-entry
 * Key from a worker id and a line number, then hands it to the inherited Retrieve or Remove, with
 * or without a Transaction.
 */
using System;
using System.Security.Cryptography;
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
  [Serializable]
  [TableName("WorkerExperience")]
  public class WorkerExperience  : PersistentEntity
  {
    /// <summary>
    /// WorkerLid and Line together form the composite primary key. Neither has a setter, so after
    /// construction they change only through SetNewPrimaryKey or by taking a Copy.
    /// </summary>
    [PrimaryKey]   
    [TableColumn("WorkerLid", NotNull = true)]
    protected int workerLid;
    
    [TableColumn("Line", NotNull = true)]
    [PrimaryKey]   
    protected int line;

    [TableColumn("StartDate", NotNull = false)]
    protected DateTime? startDate;

    [TableColumn("EndDate", NotNull = false)]
    protected DateTime? endDate;

    [TableColumn("WorkMonths", NotNull = false)]
    protected Int32? workMonths;

    /// <summary>
    /// The three string columns are NOT NULL and start as empty strings. The constructor and the
    /// setters assign whatever they are given, so a null argument replaces that default.
    /// </summary>
    [TableColumn("WorkAddress", NotNull = true)]
    protected string workAddress= string.Empty;

    [TableColumn("ServiceConent", NotNull = true)]
    protected string serviceConent= string.Empty;

    [TableColumn("Remark", NotNull = true)]
    protected string remark= string.Empty;

    public WorkerExperience(int workerLid, int line, DateTime? startDate, DateTime? endDate, Int32? workMonths, string workAddress, string serviceConent, string remark) : base(true)
    {
      
      this.workerLid = workerLid;
      this.line = line;
      this.startDate = startDate;
      this.endDate = endDate;
      this.workMonths = workMonths;
      this.workAddress = workAddress;
      this.serviceConent = serviceConent;
      this.remark = remark;
    }
    /// <summary>
    /// Private constructor used only by Copy, which then sets every field itself.
    /// </summary>
    private WorkerExperience() : base(true)
    {
    }

    public int WorkerLid {
        get {
          return workerLid; }
      }

    public int Line {
        get {
          return line; }
      }

    public DateTime? StartDate {
        get {
          return startDate; }
        set {
          startDate = value; }
      }

    public DateTime? EndDate {
        get {
          return endDate; }
        set {
          endDate = value; }
      }

    public Int32? WorkMonths {
        get {
          return workMonths; }
        set {
          workMonths = value; }
      }

    public string WorkAddress {
        get {
          return workAddress; }
        set {
          workAddress = value; }
      }

    public string ServiceConent {
        get {
          return serviceConent; }
        set {
          serviceConent = value; }
      }

    public string Remark {
        get {
          return remark; }
        set {
          remark = value; }
      }
    public WorkerExperience Copy(int workerLid, int line)
    {
      WorkerExperience returnValue = new WorkerExperience();
      returnValue.workerLid = workerLid;
      returnValue.line = line;
      returnValue.startDate = startDate;
      returnValue.endDate = endDate;
      returnValue.workMonths = workMonths;
      returnValue.workAddress = workAddress;
      returnValue.serviceConent = serviceConent;
      returnValue.remark = remark;
      return returnValue;
    }

    /// <summary>
    /// Moves this instance to another key and clears IsPersisted, so the entity is no longer marked
    /// as stored.
    /// </summary>
    public void SetNewPrimaryKey(int workerLid, int line)
    {
      this.workerLid = workerLid;
      this.line = line;
      IsPersisted = false;
    }

    public override Gentle.Framework.Key GetKey()
    {
      // The entry names are the field names, and the persister uses the same names when it builds
      // keys. Renaming one side without the other would stop the keys from matching.
      Key key = new Key(@"WorkerExperience", this.GetType(), true);

      key["workerLid"] = workerLid;
      key["line"] = line;
      return key;
    }
  }

  public class WorkerExperiencePersister : PersistentBrokerBase<WorkerExperience>, IWorkerExperiencePersister
  {

    public override string TableName { get { return "WorkerExperience"; } }

    /// <summary>
    /// The constructor supplies the first key entry and line is added afterwards; both entries are
    /// needed to address a single row.
    /// </summary>
    public WorkerExperience Retrieve(int workerLid, int line)
    {
      Key key = new Key(typeof(WorkerExperience), true, "workerLid", workerLid);
      key["line"]=line;
      return Retrieve(key);
    }
      

    public WorkerExperience Retrieve(int workerLid, int line, Transaction transaction)
    {
      Key key = new Key(typeof(WorkerExperience), true, "workerLid", workerLid);
      key["line"]=line;
      return Retrieve(key, transaction);

    }

    public ResultObject Remove(int workerLid, int line)
    {
      Key key = new Key(typeof(WorkerExperience), true, "workerLid", workerLid);
      key["line"]=line;
      return Remove(key);
    }

    /// <summary>
    /// Same key as the two-argument Remove, but the delete runs inside the caller's transaction.
    /// </summary>
    public ResultObject Remove(int workerLid, int line, Transaction transaction)
    {
      Key key = new Key(typeof(WorkerExperience), true, "workerLid", workerLid);
      key["line"]=line;
      return Remove(key, transaction);

    }
  }
}
