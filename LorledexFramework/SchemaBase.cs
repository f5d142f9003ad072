/*
 * Base classes that give SQL column references for a table's schema. Each column has a name
 * property that a subclass can override, and a getter that quotes the name when the provider
 * counts it as a reserved word and, by default, puts the table alias in front.
 * CommonDataSchemaBase adds the creator and edit columns, and CommonBillSchemaBase adds the bill
 * number, state, check and review columns on top.
 */
using System;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 表结构基类：表名与列名的引用（可带表别名前缀）
    /// </summary>
    [Serializable]
    public abstract class SchemaBase
    {
        private readonly string _alias;
        /// <summary>
        /// This field is not serialized, so a deserialized schema has a null provider and falls
        /// back to the session broker's.
        /// </summary>
        [NonSerialized]
        private IGentleProvider _provider;

        /// <summary>
        /// alias: the table alias, empty for none; provider: null for the broker's own.
        /// </summary>
        protected SchemaBase(string alias, IGentleProvider provider)
        {
            _alias = alias;
            _provider = provider;
        }

        public abstract string TableName { get; }

        /// <summary>
        /// The column, quoted where the provider needs it, behind the alias when needPrefix is true and there is one.
        /// </summary>
        protected string QuoteField(string column, bool needPrefix)
        {
            // The provider is looked up on each call, so a schema built with null uses whatever
            // provider the session broker has at that time.
            GentleSqlFactory sqlFactory = (_provider ?? Broker.SessionBroker.Provider).GetSqlFactory();
            string field = sqlFactory.IsReservedWord(column) ? sqlFactory.QuoteReservedWord(column) : column;
            // For example, alias b with column State gives b.State, or just State when needPrefix
            // is false or the alias is empty.
            return needPrefix && !string.IsNullOrEmpty(_alias) ? _alias + "." + field : field;
        }
    }

    /// <summary>
    /// 带创建人、创建时间、最后修改人、最后修改时间的表结构
    /// </summary>
    [Serializable]
    public abstract class CommonDataSchemaBase : SchemaBase
    {
        protected CommonDataSchemaBase(string alias, IGentleProvider provider)
            : base(alias, provider)
        {
        }

        /// <summary>
        /// Overriding a name property renames the column for its getter too, because each getter
        /// quotes the property's value.
        /// </summary>
        public virtual string Creator
        {
            get { return "Creator"; }
        }

        public virtual string CreateTime
        {
            get { return "CreateTime"; }
        }

        public virtual string LastEditor
        {
            get { return "LastEditor"; }
        }

        public virtual string LastEditTime
        {
            get { return "LastEditTime"; }
        }

        public virtual string GetCreator(bool needPrefix)
        {
            return QuoteField(Creator, needPrefix);
        }

        /// <summary>
        /// The parameterless getters always ask for the alias prefix.
        /// </summary>
        public virtual string GetCreator()
        {
            return GetCreator(true);
        }

        public virtual string GetCreateTime(bool needPrefix)
        {
            return QuoteField(CreateTime, needPrefix);
        }

        public virtual string GetCreateTime()
        {
            return GetCreateTime(true);
        }

        public virtual string GetLastEditor(bool needPrefix)
        {
            return QuoteField(LastEditor, needPrefix);
        }

        public virtual string GetLastEditor()
        {
            return GetLastEditor(true);
        }

        /// <summary>
        /// These getters are virtual, so a subclass can change how a single column is written
        /// without renaming it.
        /// </summary>
        public virtual string GetLastEditTime(bool needPrefix)
        {
            return QuoteField(LastEditTime, needPrefix);
        }

        public virtual string GetLastEditTime()
        {
            return GetLastEditTime(true);
        }
    }

    /// <summary>
    /// 单据表结构：单号、状态、审核与复核列
    /// </summary>
    [Serializable]
    public abstract class CommonBillSchemaBase : CommonDataSchemaBase
    {
        protected CommonBillSchemaBase(string alias, IGentleProvider provider)
            : base(alias, provider)
        {
        }

        /// <summary>
        /// The bill columns build on the common data columns, so a bill schema has ten column names
        /// in all.
        /// </summary>
        public virtual string BillNumber
        {
            get { return "BillNumber"; }
        }

        public virtual string State
        {
            get { return "State"; }
        }

        public virtual string Checker
        {
            get { return "Checker"; }
        }

        public virtual string CheckTime
        {
            get { return "CheckTime"; }
        }

        public virtual string Reviewer
        {
            get { return "Reviewer"; }
        }

        public virtual string ReviewTime
        {
            get { return "ReviewTime"; }
        }

        /// <summary>
        /// Same pattern as the common data getters: the property gives the name, and QuoteField
        /// quotes it and adds the prefix.
        /// </summary>
        public virtual string GetBillNumber(bool needPrefix)
        {
            return QuoteField(BillNumber, needPrefix);
        }

        public virtual string GetBillNumber()
        {
            return GetBillNumber(true);
        }

        public virtual string GetState(bool needPrefix)
        {
            return QuoteField(State, needPrefix);
        }

        public virtual string GetState()
        {
            return GetState(true);
        }

        public virtual string GetChecker(bool needPrefix)
        {
            return QuoteField(Checker, needPrefix);
        }

        public virtual string GetChecker()
        {
            return GetChecker(true);
        }

        public virtual string GetCheckTime(bool needPrefix)
        {
            return QuoteField(CheckTime, needPrefix);
        }

        public virtual string GetCheckTime()
        {
            return GetCheckTime(true);
        }

        public virtual string GetReviewer(bool needPrefix)
        {
            return QuoteField(Reviewer, needPrefix);
        }

        public virtual string GetReviewer()
        {
            return GetReviewer(true);
        }

        public virtual string GetReviewTime(bool needPrefix)
        {
            return QuoteField(ReviewTime, needPrefix);
        }

        /// <summary>
        /// Prefixed like the other parameterless getters; pass false to get the bare, quoted
        /// column.
        /// </summary>
        public virtual string GetReviewTime()
        {
            return GetReviewTime(true);
        }
    }
}
