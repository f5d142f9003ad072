/*
 * Maps one row of the SettleBillLog table, keyed by a single integer Lid. Each row records an
 * action on a bill, the state before and after it, a remark, an editor and an edit time. The class
 * derives from IntKeyEntity and overrides its SetNewPrimaryKey. GetKey builds the same one-entry
 * key that SettleBillLogPersister uses. Lid can be set only through the constructor, Copy or
 * SetNewPrimaryKey; every other column has a setter.
 */
using System;
using System.ComponentModel;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Persister
{
    [Serializable()]
    [TableName("SettleBillLog")]
    public class SettleBillLog : IntKeyEntity
    {
        #region Base properties
        [TableColumn("Lid", NotNull = true)]
        [PrimaryKey()]
        protected int lid;
        /// <summary>
        /// Not part of the key, so nothing here stops several log rows from carrying the same bill
        /// number.
        /// </summary>
        [TableColumn("BillNumber", NotNull = true)]
        protected string billNumber = String.Empty;
        /// <summary>
        /// actionType, oldState and newState are plain integers. This class gives their values no
        /// meaning and does not check that oldState differs from newState.
        /// </summary>
        [TableColumn("ActionType", NotNull = true)]
        protected int actionType;
        [TableColumn("OldState", NotNull = true)]
        protected int oldState;
        [TableColumn("NewState", NotNull = true)]
        protected int newState;
        [TableColumn("Remark", NotNull = true)]
        protected string remark = String.Empty;
        /// <summary>
        /// The editor is stored as an integer column, not as text.
        /// </summary>
        [TableColumn("Editor", NotNull = true)]
        protected int editor;
        [TableColumn("EditTime", NotNull = true)]
        protected DateTime editTime;
        #endregion
        #region Base methods
        public SettleBillLog(int lid, string billNumber, int actionType, int oldState, int newState, string remark, int editor, DateTime editTime)
            : base(true) {
            this.lid=lid;
            this.billNumber=billNumber;
            this.actionType=actionType;
            this.oldState=oldState;
            this.newState=newState;
            this.remark=remark;
            this.editor=editor;
            this.editTime=editTime;
        }

        private SettleBillLog() : base(true) { }
        #endregion
        #region Custom properties
        public int Lid
        {
            get { return lid; }
        }

        public string BillNumber
        {
            get { return billNumber; }
            set { billNumber = value; }
        }

        public int ActionType
        {
            get { return actionType; }
            set { actionType = value; }
        }

        public int OldState
        {
            get { return oldState; }
            set { oldState = value; }
        }

        public int NewState
        {
            get { return newState; }
            set { newState = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }

        #endregion
        #region Custom methods

        /// <summary>
        /// Returns a new log entry with the given lid and every other column copied. This instance
        /// keeps its own lid.
        /// </summary>
        public SettleBillLog Copy(int lid)
        {
            SettleBillLog entity = new SettleBillLog();
            entity.lid = lid;
            entity.billNumber = this.billNumber;
            entity.actionType = this.actionType;
            entity.oldState = this.oldState;
            entity.newState = this.newState;
            entity.remark = this.remark;
            entity.editor = this.editor;
            entity.editTime = this.editTime;
            return entity;
        }
        /// <summary>
        /// Overrides the IntKeyEntity member, so code that holds the entity as its base type rekeys
        /// it through this method.
        /// </summary>
        public override void SetNewPrimaryKey(int lid)
        {
            this.lid = lid;
            // set IsPersisted false to ready for SaveOrUpdate to save it as new record.
            this.IsPersisted = false;
        }

        /// <summary>
        /// Single-entry key named lid, matching the key that SettleBillLogPersister builds.
        /// </summary>
        public override Key GetKey()
        {
            Key key = new Key("SettleBillLog",this.GetType(),true);
            key["lid"] = lid;
            return key;
        }
        #endregion
    }
}
