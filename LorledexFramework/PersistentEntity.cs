using System;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 实体类基类：新建的实体第一次保存时插入，从数据库读出的实体保存时更新
    /// </summary>
    [Serializable]
    public abstract class PersistentEntity : IEntity, IBusiness
    {
        private bool _isPersisted;

        /// <summary>
        /// isNew: true for an entity that has no row yet; the broker marks the ones it loads as persisted.
        /// </summary>
        protected PersistentEntity(bool isNew)
        {
            _isPersisted = !isNew;
        }

        public bool IsPersisted
        {
            get { return _isPersisted; }
            set { _isPersisted = value; }
        }

        public int BusinessCode { get; set; }

        public object Tag { get; set; }

        public abstract Key GetKey();
    }

    /// <summary>
    /// 整数主键的实体类
    /// </summary>
    [Serializable]
    public abstract class IntKeyEntity : PersistentEntity
    {
        protected IntKeyEntity(bool isNew)
            : base(isNew)
        {
        }

        /// <summary>
        /// Moves the entity to a new key and makes it new again, so its next save inserts.
        /// </summary>
        public abstract void SetNewPrimaryKey(int lid);
    }

    /// <summary>
    /// 字符串主键的实体类
    /// </summary>
    [Serializable]
    public abstract class StringKeyEntity : PersistentEntity
    {
        protected StringKeyEntity(bool isNew)
            : base(isNew)
        {
        }

        /// <summary>
        /// Moves the entity to a new key and makes it new again, so its next save inserts.
        /// </summary>
        public abstract void SetNewPrimaryKey(string key);
    }

    /// <summary>
    /// 带创建人、创建时间、最后修改人、最后修改时间的实体类
    /// </summary>
    [Serializable]
    public abstract class CommonDataEntity : IntKeyEntity
    {
        protected CommonDataEntity(bool isNew)
            : base(isNew)
        {
        }

        public abstract int Creator { get; set; }

        public abstract DateTime CreateTime { get; set; }

        public abstract int LastEditor { get; set; }

        public abstract DateTime LastEditTime { get; set; }
    }

    /// <summary>
    /// 单据实体类：以单号为主键，带状态、审核与复核信息
    /// </summary>
    [Serializable]
    public abstract class CommonBillEntity : StringKeyEntity
    {
        protected CommonBillEntity(bool isNew)
            : base(isNew)
        {
        }

        public abstract string BillNumber { get; }

        public abstract int State { get; set; }

        public abstract int Creator { get; set; }

        public abstract DateTime CreateTime { get; set; }

        public abstract int LastEditor { get; set; }

        public abstract DateTime LastEditTime { get; set; }

        public abstract int Checker { get; set; }

        public abstract DateTime? CheckTime { get; set; }

        public abstract int Reviewer { get; set; }

        public abstract DateTime? ReviewTime { get; set; }
    }
}
