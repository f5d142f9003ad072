/*
 * Maps one row of the WorkerLanguage table to an object, and loads or deletes such rows by worker
 * id and language id. WorkerLanguage stores each column in an attributed protected field and
 * builds its Key from the two key fields. The broker builds an identical key from the two ids and
 * passes it to the inherited Retrieve or Remove, optionally inside a Transaction. The entry names
 * "workerLid" and "languageLid" must be the same in both classes.
 */
using System;
using System.Security.Cryptography;
using Gentle.Framework;
using Lorledex.Framework;
namespace Lorledex.Persister
{
  [Serializable]
  [TableName("WorkerLanguage")]
  public class WorkerLanguage  : PersistentEntity
  {
    /// <summary>
    /// WorkerLid and LanguageLid form the composite primary key. They are read-only through
    /// properties and change only through SetNewPrimaryKey or Copy.
    /// </summary>
    [PrimaryKey]   
    [TableColumn("WorkerLid", NotNull = true)]
    protected int workerLid;
    
    [TableColumn("LanguageLid", NotNull = true)]
    [PrimaryKey]   
    protected int languageLid;

    /// <summary>
    /// MasterLevelLid is a NOT NULL int, so it always holds a value, 0 if never set. The four
    /// ability columns are nullable, so null stores no value.
    /// </summary>
    [TableColumn("MasterLevelLid", NotNull = true)]
    protected int masterLevelLid;

    [TableColumn("CanUnderstand", NotNull = false)]
    protected Int32? canUnderstand;

    [TableColumn("CanSpeak", NotNull = false)]
    protected Int32? canSpeak;

    [TableColumn("CanRead", NotNull = false)]
    protected Int32? canRead;

    [TableColumn("CanWrite", NotNull = false)]
    protected Int32? canWrite;

    public WorkerLanguage(int workerLid, int languageLid, int masterLevelLid, Int32? canUnderstand, Int32? canSpeak, Int32? canRead, Int32? canWrite) : base(true)
    {
      
      this.workerLid = workerLid;
      this.languageLid = languageLid;
      this.masterLevelLid = masterLevelLid;
      this.canUnderstand = canUnderstand;
      this.canSpeak = canSpeak;
      this.canRead = canRead;
      this.canWrite = canWrite;
    }
    /// <summary>
    /// Private constructor used only by Copy, which assigns every field afterwards.
    /// </summary>
    private WorkerLanguage() : base(true)
    {
    }

    public int WorkerLid {
        get {
          return workerLid; }
      }

    public int LanguageLid {
        get {
          return languageLid; }
      }

    public int MasterLevelLid {
        get {
          return masterLevelLid; }
        set {
          masterLevelLid = value; }
      }

    public Int32? CanUnderstand {
        get {
          return canUnderstand; }
        set {
          canUnderstand = value; }
      }

    public Int32? CanSpeak {
        get {
          return canSpeak; }
        set {
          canSpeak = value; }
      }

    public Int32? CanRead {
        get {
          return canRead; }
        set {
          canRead = value; }
      }

    public Int32? CanWrite {
        get {
          return canWrite; }
        set {
          canWrite = value; }
      }
    /// <summary>
    /// Creates a separate entity under the given key and carries over the level and the four
    /// ability values. For example, Copy(9, 2) on worker 4's row for language 1 yields worker 9,
    /// language 2 with identical levels.
    /// </summary>
    public WorkerLanguage Copy(int workerLid, int languageLid)
    {
      WorkerLanguage returnValue = new WorkerLanguage();
      returnValue.workerLid = workerLid;
      returnValue.languageLid = languageLid;
      returnValue.masterLevelLid = masterLevelLid;
      returnValue.canUnderstand = canUnderstand;
      returnValue.canSpeak = canSpeak;
      returnValue.canRead = canRead;
      returnValue.canWrite = canWrite;
      return returnValue;
    }

    /// <summary>
    /// Moves this instance to a new key and clears IsPersisted, so the entity is no longer marked
    /// as stored.
    /// </summary>
    public void SetNewPrimaryKey(int workerLid, int languageLid)
    {
      this.workerLid = workerLid;
      this.languageLid = languageLid;
      IsPersisted = false;
    }

    public override Gentle.Framework.Key GetKey()
    {
      // The key entry names match those the persister builds for Retrieve and Remove.
      Key key = new Key(@"WorkerLanguage", this.GetType(), true);

      key["workerLid"] = workerLid;
      key["languageLid"] = languageLid;
      return key;
    }
  }

  public class WorkerLanguagePersister : PersistentBrokerBase<WorkerLanguage>, IWorkerLanguagePersister
  {

    public override string TableName { get { return "WorkerLanguage"; } }

    /// <summary>
    /// Both key entries are needed; the constructor adds workerLid and languageLid is added next.
    /// </summary>
    public WorkerLanguage Retrieve(int workerLid, int languageLid)
    {
      Key key = new Key(typeof(WorkerLanguage), true, "workerLid", workerLid);
      key["languageLid"]=languageLid;
      return Retrieve(key);
    }
      

    public WorkerLanguage Retrieve(int workerLid, int languageLid, Transaction transaction)
    {
      Key key = new Key(typeof(WorkerLanguage), true, "workerLid", workerLid);
      key["languageLid"]=languageLid;
      return Retrieve(key, transaction);

    }

    public ResultObject Remove(int workerLid, int languageLid)
    {
      Key key = new Key(typeof(WorkerLanguage), true, "workerLid", workerLid);
      key["languageLid"]=languageLid;
      return Remove(key);
    }

    /// <summary>
    /// Uses the same key as the two-argument Remove, but inside the supplied transaction.
    /// </summary>
    public ResultObject Remove(int workerLid, int languageLid, Transaction transaction)
    {
      Key key = new Key(typeof(WorkerLanguage), true, "workerLid", workerLid);
      key["languageLid"]=languageLid;
      return Remove(key, transaction);

    }
  }
}
