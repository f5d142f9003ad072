/*
 * Generic data-access contract for one entity type T, which must implement both IEntity and
 * IBusiness. On top of the inherited lock, Lid and bill-number contracts, it declares writes
 * (persist, remove, filter-based delete, refresh), reads by Key or by where, order, rowLimit and
 * Filter criteria into typed lists or DataSets, and Count, Max and Min aggregates. Each operation
 * has overloads that take a caller's Transaction.
 */
using System;
using System.Collections.Generic;
using Gentle.Framework;
using System.Data;

namespace Lorledex.Framework
{
    /// <summary>
    /// 数据代理接口
    /// </summary>
    public interface IPersistentBroker<T> : IBrokerLock, ILidApplicant, IBillNumberApplicant
    where T : IEntity, IBusiness
    {
        /// <summary>
        /// The inherited Lid and bill-number methods take no table argument, unlike the factory
        /// interfaces.
        /// </summary>
        string TableName { get; }

        #region Persistent Action

        ResultObject Persist(T entity);

        ResultObject Persist(T entity, Transaction transaction);

        /// <summary>
        /// List overloads take a whole IList&lt;T&gt; in one call and return a single ResultObject
        /// for it.
        /// </summary>
        ResultObject Persist(IList<T> entityList);

        ResultObject Persist(IList<T> entityList, Transaction transaction);

        ResultObject Remove(T entity);

        ResultObject Remove(T entity, Transaction transaction);

        ResultObject Remove(IList<T> entityList);

        ResultObject Remove(IList<T> entityList, Transaction transaction);

        /// <summary>
        /// Removal by Key alone, for callers that hold no entity instance.
        /// </summary>
        ResultObject Remove(Key key);

        ResultObject Remove(Key key, Transaction transaction);

        /// <summary>
        /// Delete selects rows by Filter criteria plus an optional where string instead of by
        /// entity or Key, so one call may match several rows.
        /// </summary>
        ResultObject Delete(params Filter[] filters);

        ResultObject Delete(string where, params Filter[] filters);

        ResultObject Delete(Transaction transaction, params Filter[] filters);

        ResultObject Delete(Transaction transaction, string where, params Filter[] filters);

        void Refresh(T entity);

        void Refresh(T entity, Transaction transaction);

        void Refresh(IList<T> entityList);

        void Refresh(IList<T> entityList, Transaction transaction);

        #endregion Persistent Action

        #region Retrieve Action

        T Retrieve(Key key);

        T Retrieve(Key key, Transaction transaction);

        /// <summary>
        /// A single string binds to where, not order: RetrieveList("x") matches RetrieveList(string
        /// where) in normal form, which C# prefers over RetrieveList(string order, params Filter[])
        /// in expanded form, and RetrieveList("x", 10) likewise means where plus rowLimit.
        /// </summary>
        IList<T> RetrieveList(string where);

        IList<T> RetrieveList(string where, int rowLimit);

        IList<T> RetrieveList(string where, Transaction transaction);

        IList<T> RetrieveList(string where, int rowLimit, Transaction transaction);

        IList<T> RetrieveList(string where, string order);

        IList<T> RetrieveList(string where, string order, int rowLimit);

        IList<T> RetrieveList(string where, string order, params Filter[] filters);

        IList<T> RetrieveList(string where, string order, int rowLimit, params Filter[] filters);

        // 带事务的查询
        IList<T> RetrieveList(Transaction transaction, string where, string order, params Filter[] filters);

        /// <summary>
        /// Transaction-first forms put rowLimit after order; without a rowLimit, RetrieveList(tx,
        /// where, order) uses the preceding overload with an empty Filter array.
        /// </summary>
        IList<T> RetrieveList(Transaction transaction, string where, string order, int rowLimit, params Filter[] filters);

        IList<T> RetrieveList(string where, string order, Transaction transaction);

        IList<T> RetrieveList(string where, string order, int rowLimit, Transaction transaction);

        IList<T> RetrieveList(string order, params Filter[] filters);

        IList<T> RetrieveList(string order, int rowLimit, params Filter[] filters);

        /// <summary>
        /// A bare null converts to both string and Filter[], so RetrieveList(null) does not compile
        /// as ambiguous; pass a typed value.
        /// </summary>
        IList<T> RetrieveList(params Filter[] filters);

        IList<T> RetrieveList(int rowLimit, params Filter[] filters);

        IList<T> RetrieveList(string order, Transaction transaction, params Filter[] filters);

        IList<T> RetrieveList(string order, int rowLimit, Transaction transaction, params Filter[] filters);

        IList<T> RetrieveList(Transaction transaction, params Filter[] filters);

        IList<T> RetrieveList(int rowLimit, Transaction transaction, params Filter[] filters);

        // 数据集检索
        DataSet RetrieveData(string where);

        /// <summary>
        /// RetrieveData repeats all twenty RetrieveList parameter shapes but returns an untyped
        /// DataSet, and the same binding rules apply.
        /// </summary>
        DataSet RetrieveData(string where, int rowLimit);

        DataSet RetrieveData(string where, Transaction transaction);

        DataSet RetrieveData(string where, int rowLimit, Transaction transaction);

        DataSet RetrieveData(string where, string order);

        DataSet RetrieveData(string where, string order, int rowLimit);

        DataSet RetrieveData(string where, string order, params Filter[] filters);

        DataSet RetrieveData(string where, string order, int rowLimit, params Filter[] filters);

        DataSet RetrieveData(Transaction transaction, string where, string order, params Filter[] filters);

        DataSet RetrieveData(Transaction transaction, string where, string order, int rowLimit, params Filter[] filters);

        DataSet RetrieveData(string where, string order, Transaction transaction);

        DataSet RetrieveData(string where, string order, int rowLimit, Transaction transaction);

        DataSet RetrieveData(string order, params Filter[] filters);

        DataSet RetrieveData(string order, int rowLimit, params Filter[] filters);

        DataSet RetrieveData(params Filter[] filters);

        DataSet RetrieveData(int rowLimit, params Filter[] filters);

        DataSet RetrieveData(string order, Transaction transaction, params Filter[] filters);

        DataSet RetrieveData(string order, int rowLimit, Transaction transaction, params Filter[] filters);

        DataSet RetrieveData(Transaction transaction, params Filter[] filters);

        DataSet RetrieveData(int rowLimit, Transaction transaction, params Filter[] filters);
        #endregion Retrieve Action

        #region 统计功能

        /// <summary>
        /// Count("x") binds to this where-only overload, while Count(null) is ambiguous with the
        /// Filter[] and Transaction overloads.
        /// </summary>
        int Count(string where);
        int Count(string where,params Filter[] filters);

        int Count(Transaction transaction, string where);

        int Count(params Filter[] filters);

        int Count(Transaction transaction, params Filter[] filters);

        int Count(Transaction transaction, string where, params Filter[] filters);

        /// <summary>
        /// Max and Min return object, so converting to the column's type is left to the caller;
        /// where a Transaction is given it comes first, and fieldName always precedes where.
        /// </summary>
        object Max(string fieldName, string where);

        object Max(string fieldName);

        object Max(Transaction tran, string fieldName, string where);

        object Max(Transaction tran, string fieldName);

        object Min(string fieldName, string where);

        object Min(string fieldName);

        object Min(Transaction tran, string fieldName, string where);

        object Min(Transaction tran, string fieldName);
        #endregion

    }
}
