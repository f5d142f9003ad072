/*
 * Provides a generic data-access base for entity type T that builds SQL statements (select, count,
 * bulk delete, max, min and a version lookup) and runs them either on the instance's own
 * PersistenceBroker or on a Transaction the caller passes in. Single-entity writes first go
 * through an optional checker obtained in the constructor. For entities that implement
 * IDataRowVersion, an update also compares the entity's Version with the value read back from the
 * table, and a mismatch stops the write. Bulk deletes skip both the checker and the version
 * comparison. Code, lid and bill-number requests are forwarded to factories keyed by the
 * subclass's TableName. ParamterList is a small name/value holder used to bind the primary-key
 * parameters of the version query.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Remoting.Lifetime;

using Castle.MicroKernel;

using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// PersistentBrokerBase<T>用于获取连接，执行SQL、存储过程等
    /// 管理数据库资源（创建、连接、关闭、释放）
    /// </summary>
    public abstract class PersistentBrokerBase<T> : MarshalByRefObject, IPersistentBroker<T>, IBrokerLock, ILidApplicant, IBillNumberApplicant
        where T : IEntity, IBusiness
    {
        #region private fields, properties and methods
        /// <summary>
        /// Checker resolved once in the constructor; it may be null, in which case PersistCheck and
        /// RemoveCheck return a fresh ResultObject without running any check.
        /// </summary>
        protected IPersistentChecker<T> _ichecker = null;

        /// <summary>
        /// Table name supplied by the subclass. Max, Min and every NextCode, NextLid, UpdateLid and
        /// NextBillNumber call use it as their table key, so it must match the mapped table.
        /// </summary>
        public abstract string TableName
        {
            get;
        }

        /// <summary>
        /// Chooses the insert or update check by the entity's IsPersisted flag. A persisted entity
        /// is checked with CheckUpdate, a new one with CheckInsert. The ResultObject it returns is
        /// the same instance Persist later adds a version error to.
        /// </summary>
        private ResultObject PersistCheck(T entity)
        {
            ResultObject result = new ResultObject();
            if (_ichecker != null)
            {
                if (entity.IsPersisted)
                {
                    result = _ichecker.CheckUpdate(entity);
                }
                else
                {
                    result = _ichecker.CheckInsert(entity);
                }
            }

            return result;
        }
        /// <summary>
        /// Runs CheckDelete when a checker exists. It is reached even when Remove is given a null
        /// entity, for example after a key lookup that found no row.
        /// </summary>
        private ResultObject RemoveCheck(T entity)
        {
            ResultObject result = new ResultObject();
            if (_ichecker != null)
            {
                result = _ichecker.CheckDelete(entity);
            }

            return result;
        }

        /// <summary>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </summary>
        /// <param name="where">where条件</param>
        /// <returns></returns>
        private SqlStatement GetDeleteStatement(string where)
        {
            // Builds a delete whose only restriction is the raw where text; the text is passed to
            // the builder unchanged.
            SqlBuilder sb = new SqlBuilder(StatementType.Delete, typeof(T));
            sb.AddConstraint(where);

            return sb.GetStatement();
        }
        /// <summary>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetDeleteStatement(params Filter[] filters)
        {
            // Forwards string.Empty as the where text. With no text, the three-argument overload
            // demands at least one non-null filter.
            return GetDeleteStatement(string.Empty, filters);            
        }
        /// <summary>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetDeleteStatement(string where, params Filter[] filters)
        {
            // Guard that refuses a delete with no restriction. Example: filters {null, null} and
            // an empty where pass the first test because the array has two items, but n stays 0,
            // so the second test throws NoDeleteFilter.
            SqlBuilder sb = new SqlBuilder(StatementType.Delete, typeof(T));

            // prepare
            int n = 0;
            // Records whether raw where text was added. When it was, the filters become optional
            // and the unrestricted-delete checks are skipped.
            bool hasWhere = false;
            if (where != null && where != string.Empty)
            {
                sb.AddConstraint(where);
                hasWhere = true;
            }

            // First check: with no where text, a null or empty filter array is rejected before the
            // loop reads filters.Length.
            if (!hasWhere)
            {
                // WARNING: it will remove all objects if no filter is passed.
                if (filters == null || filters.Length < 1)
                {
                    string errMsg = "You must have at least one filter for the delete operation.";
                    FrameworkException exception = new FrameworkException((int)FrameworkErrorCode.NoDeleteFilter, errMsg);
                    throw exception;
                }
            }

            // Each non-null filter adds its own constraint to the builder, and n counts how many
            // did so. Null entries are skipped silently.
            for (int i = 0; i < filters.Length; i++)
            {
                if (filters[i] != null)
                {
                    filters[i].AddFilter(sb);
                    n++;
                }
            }
            // Second check for arrays that hold only nulls. Without it, a statement with no
            // constraint at all would be returned and executed.
            if (!hasWhere && n == 0)
            {
                // WARNING: it will remove all objects if no filter is passed.
                string errMsg = "You must have at least one filter for the delete operation.";
                FrameworkException exception = new FrameworkException((int)FrameworkErrorCode.NoDeleteFilter, errMsg);
                throw exception;
            }

            return sb.GetStatement();
        }

        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        private SqlStatement GetSelectStatement(string where, string order)
        {
            return GetSelectStatement(where, order, 0);
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="order">排序</param>
        /// <param name="rowLimit">查询记录限制条数</param>
        /// <returns></returns>
        private SqlStatement GetSelectStatement(string where, string order, int rowLimit)
        {
            // Select over T's mapping. The where text goes to AddConstraint as given, without the
            // null or empty test the filter overload applies.
            SqlBuilder sb = new SqlBuilder(StatementType.Select, typeof(T));

            sb.AddConstraint(where);
            // The two-argument overload reaches here with rowLimit 0, and the value is passed to
            // the builder unchanged.
            sb.SetRowLimit(rowLimit);

            // An ORDER BY field is added only for non-empty order text. The RetrieveList and
            // RetrieveData forms without an order argument pass string.Empty to skip it.
            if (order != null && order != string.Empty)
            {
                sb.AddOrderByField(order);
            }

            return sb.GetStatement();
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="order">排序</param>
        /// <param name="rowLimit">查询记录限制条数</param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetSelectStatement(string order, int rowLimit, params Filter[] filters)
        {
            // Filter-only select: a null where makes the full overload skip the raw constraint.
            return GetSelectStatement(null, order, rowLimit, filters);
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="order">排序</param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetSelectStatement(string where, string order, params Filter[] filters)
        {
            // Same as the full overload, with rowLimit fixed at 0.
            return GetSelectStatement(where, order, 0, filters);
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="order">排序</param>
        /// <param name="rowLimit">查询记录限制条数</param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetSelectStatement(string where, string order, int rowLimit, params Filter[] filters)
        {
            // General select builder used by every filtered RetrieveList and RetrieveData. The raw
            // where text is added first, then each non-null filter, then the row limit, and last
            // the ORDER BY field when order is non-empty.
            SqlBuilder sb = new SqlBuilder(StatementType.Select, typeof(T));
            // prepare
            if (where != null && where != string.Empty)
            {
                sb.AddConstraint(where);
            }
            // Null filters are ignored here, and an empty array is allowed, so a select with no
            // where and no filters builds an unrestricted query over the table.
            for (int i = 0; i < filters.Length; i++)
            {
                if (filters[i] != null)
                {
                    filters[i].AddFilter(sb);
                }
            }
            sb.SetRowLimit(rowLimit);
            if (order != null && order != string.Empty)
            {
                sb.AddOrderByField(order);
            }

            return sb.GetStatement();
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="order">排序</param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetSelectStatement(string order, params Filter[] filters)
        {
            // Order plus filters with rowLimit 0. This overload is chosen when a string comes
            // before the filter array.
            return GetSelectStatement(order, 0, filters);
        }

        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetCountStatement(params Filter[] filters)
        {
            // Count over T with only filter constraints; null filters are skipped. An empty array
            // yields a count of the whole table.
            SqlBuilder sb = new SqlBuilder(StatementType.Count, typeof(T));
            // prepare
            for (int i = 0; i < filters.Length; i++)
            {
                if (filters[i] != null)
                {
                    filters[i].AddFilter(sb);
                }
            }

            return sb.GetStatement();
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        private SqlStatement GetCountStatement(string where)
        {
            // Count with the raw where text passed straight to AddConstraint.
            SqlBuilder sb = new SqlBuilder(StatementType.Count, typeof(T));
            sb.AddConstraint(where);

            return sb.GetStatement();
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="filters"></param>
        /// <returns></returns>
        private SqlStatement GetCountStatement(string where, params Filter[] filters)
        {
            // Count combining the raw where text with every non-null filter. The where text is
            // added without a null or empty test.
            SqlBuilder sb = new SqlBuilder(StatementType.Count, typeof(T));
            sb.AddConstraint(where);
            for (int i = 0; i < filters.Length; i++)
            {
                if (filters[i] != null)
                {
                    filters[i].AddFilter(sb);
                }
            }

            return sb.GetStatement();
        }

        private SqlStatement GetMaxMinStatement(string fieldName, PersistenceBroker broker, string where, bool isMax)
        {
            // The SQL factory of the given broker decides how reserved words are quoted. This is
            // why the transaction overloads of Max and Min pass the transaction's own broker here.
            GentleSqlFactory sqlFactory = broker.GetSqlFactory();
            // A fresh command from the broker's provider engine carries the hand-built text.
            IDbCommand cmd = ((IPersistenceEngine)broker.Provider).GetCommand();

            // Only names the factory reports as reserved are quoted. Example: a column named like
            // a keyword is wrapped in the provider's quote characters, while an ordinary name such
            // as Amount is left as is.
            fieldName = sqlFactory.IsReservedWord(fieldName) ? sqlFactory.QuoteReservedWord(fieldName) : fieldName;
            string tableName = sqlFactory.IsReservedWord(TableName) ? sqlFactory.QuoteReservedWord(TableName) : TableName;

            // The text is built directly rather than through SqlBuilder. Example: isMax true,
            // field Amount and table Orders give "select max(Amount) from Orders", and a where of
            // "Status=1" appends " where Status=1".
            string statementText = string.Format("select {0}({1}) from {2}", isMax ? "max" : "min", fieldName, tableName);
            // The where text is appended verbatim, so it must already be valid SQL for the target
            // database.
            if (where != null && where != string.Empty)
            {
                statementText += string.Format(" where {0}", where);
            }
            SqlStatement sqlStatement = new SqlStatement(StatementType.Select, cmd, statementText);

            return sqlStatement;
        }
        /// <summary>
        /// 获取某列的最大值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="broker"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        private SqlStatement GetMaxStatement(string fieldName, PersistenceBroker broker, string where)
        {
            // The isMax flag true selects the "max" aggregate in the shared builder.
            return GetMaxMinStatement(fieldName, broker, where, true);
        }
        /// <summary>
        /// 获取某列的最小值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="broker"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        private SqlStatement GetMinStatement(string fieldName, PersistenceBroker broker, string where)
        {
            // The isMax flag false selects the "min" aggregate in the shared builder.
            return GetMaxMinStatement(fieldName, broker, where, false);
        }
        #endregion

        #region public interfaces of the IPersistentBroker
        /* public members */
        /// <summary>
        /// 保存或更新实体类
        /// </summary>
        /// <param name="entity">需保存或更新的实体类</param>
        public virtual ResultObject Persist(T entity)
        {
            // The check result is reused: a version conflict is added onto it, so either failure
            // leaves Successful false and blocks the write below.
            ResultObject result = this.PersistCheck(entity);

            // The optimistic version test applies only to entities already stored that implement
            // IDataRowVersion. New rows and unversioned types skip the extra query.
            if (entity.IsPersisted && entity is IDataRowVersion)
            {
                IDataRowVersion drv = (IDataRowVersion)entity;
                // The current version is read outside any transaction through _broker. A missing
                // row, or any result not reporting exactly one row, gives -1.
                int currentVersion = this.GetVersion(entity);
                // Example: the entity was loaded with Version 3 and another writer has since
                // stored 4. The values differ, DataChanged is recorded and the entity is not
                // persisted.
                if (drv.Version != currentVersion)
                {
                    result.SetError((int)DataErrorCode.DataChanged, CriticalLevel.Error, "the data has changed(version conflict).", null, entity);
                }
            }

            if (result.Successful)
            {
                // Writes through the instance broker only after both the checker and the version
                // test passed.
                _broker.Persist(entity);
            }

            return result;
        }
        /// <summary>
        /// 使用指定的事务保存或更新实体类
        /// </summary>
        /// <param name="entity">需保存或更新的实体类</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual ResultObject Persist(T entity, Transaction transaction)
        {
            // Transactional twin of Persist(T). The version is read with transaction.Execute, so
            // the comparison sees the transaction's own uncommitted changes.
            ResultObject result = this.PersistCheck(entity);

            if (entity.IsPersisted && entity is IDataRowVersion)
            {
                IDataRowVersion drv = (IDataRowVersion)entity;
                int currentVersion = this.GetVersion(entity, transaction);
                if (drv.Version != currentVersion)
                {
                    result.SetError((int)DataErrorCode.DataChanged, CriticalLevel.Error, "the data has changed(version conflict).", null, entity);
                }
            }

            if (result.Successful)
            {
                // The write joins the caller's transaction. Committing or rolling back stays with
                // the caller.
                transaction.Persist(entity);
            }

            return result;
        }
        /// <summary>
        /// 批量保存或更新实体类
        /// </summary>
        /// <param name="entityList">需保存或更新的实体类列表</param>
        public virtual ResultObject Persist(IList<T> entityList)
        {
            // An empty list returns this fresh ResultObject unchanged.
            ResultObject result = new ResultObject();
            // Items are persisted in list order. Each call replaces result, so the last item's
            // result is returned when all succeed.
            for (int i = 0; i < entityList.Count; i++)
            {
                result = this.Persist(entityList[i]);
                // Stops at the first failure. Earlier items are already written through _broker,
                // and later items are not attempted.
                if (!result.Successful)
                {
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// 使用指定的事务批量保存或更新实体类
        /// </summary>
        /// <param name="entityList">需保存或更新的实体类列表</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual ResultObject Persist(IList<T> entityList, Transaction transaction)
        {
            // Same sequence as the non-transactional batch. Because every item goes through one
            // transaction, the caller can roll back the items already written when an error is
            // returned.
            ResultObject result = new ResultObject();
            for (int i = 0; i < entityList.Count; i++)
            {
                result = this.Persist(entityList[i], transaction);
                if (!result.Successful)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 移除实体类
        /// </summary>
        /// <param name="entity">需移除的实体类</param>
        public virtual ResultObject Remove(T entity)
        {
            // Deletes by key after the delete check. The entity's other field values are not used
            // for the delete itself.
            ResultObject result = RemoveCheck(entity);
            // A null entity, as returned by Retrieve when a key is not found, skips the delete and
            // returns the check result.
            if (result.Successful && entity != null)
            {
                // Removes by the entity's primary key through the instance broker.
                _broker.Remove<T>(entity.GetKey());
            }

            return result;
        }
        /// <summary>
        /// 使用指定的事务移除实体类
        /// </summary>
        /// <param name="entity">需移除的实体类</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual ResultObject Remove(T entity, Transaction transaction)
        {
            ResultObject result = RemoveCheck(entity);
            if (result.Successful && entity != null)
            {
                // Same key-based removal as Remove(T), run inside the caller's transaction.
                transaction.Remove<T>(entity.GetKey());
            }

            return result;
        }
        /// <summary>
        /// 批量移除实体类
        /// </summary>
        /// <param name="entityList">需移除的实体类列表</param>
        public virtual ResultObject Remove(IList<T> entityList)
        {
            // Removes items in order and returns the first failing result; an empty list returns
            // this fresh result.
            ResultObject result = new ResultObject();
            for (int i = 0; i < entityList.Count; i++)
            {
                result = this.Remove(entityList[i]);
                if (!result.Successful)
                {
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// 使用指定的事务批量移除实体类
        /// </summary>
        /// <param name="entityList">需移除的实体类列表</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual ResultObject Remove(IList<T> entityList, Transaction transaction)
        {
            // Transactional batch removal. Items removed before a failure stay pending in the
            // transaction until the caller commits or rolls back.
            ResultObject result = new ResultObject();
            for (int i = 0; i < entityList.Count; i++)
            {
                result = this.Remove(entityList[i], transaction);
                if (!result.Successful)
                {
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// 根据主键移除实体类
        /// </summary>
        /// <param name="key">实体类的主键</param>
        public virtual ResultObject Remove(Key key)
        {
            // Loads the row first so the checker sees the full entity. This costs an extra query,
            // and an unknown key ends as a null entity that deletes nothing.
            return Remove(Retrieve(key));
        }
        /// <summary>
        /// 使用指定的事务根据主键移除实体类
        /// </summary>
        /// <param name="key">实体类的主键</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual ResultObject Remove(Key key, Transaction transaction)
        {
            // Both the lookup and the removal run in the same transaction, so the check sees the
            // transaction's current data.
            return Remove(Retrieve(key, transaction), transaction);
        }

        /// <summary>
        /// 批量移除满足条件的实体类
        /// </summary>
        /// <param name="filters">删除条件</param>
        /// <remarks>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </remarks>
        public virtual ResultObject Delete(params Filter[] filters)
        {
            // Bulk delete by filters. It runs no checker and no version test; the guard in
            // GetDeleteStatement throws if no filter restricts the delete.
            ResultObject result = new ResultObject();
            SqlResult sr = _broker.Execute(GetDeleteStatement(filters));
            // Always reported as OK at Info level. The SqlResult is attached as the last argument
            // so the caller can read what the database reported.
            result.SetError((int)DataErrorCode.OK, CriticalLevel.Info, string.Empty, null, sr);

            return result;
        }
        /// <summary>
        /// 批量移除满足条件的实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="filters">删除条件</param>
        /// <remarks>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </remarks>
        public virtual ResultObject Delete(string where, params Filter[] filters)
        {
            ResultObject result = new ResultObject();
            // Either the where text or at least one non-null filter must restrict the delete, or
            // GetDeleteStatement throws before anything runs.
            SqlResult sr = _broker.Execute(GetDeleteStatement(where, filters));
            result.SetError((int)DataErrorCode.OK, CriticalLevel.Info, string.Empty, null, sr);

            return result;
        }
        /// <summary>
        ///  使用指定的事务批量移除满足条件的实体类
        /// </summary>
        /// <param name="transaction">要使用的事务实例</param>
        /// <param name="filters">删除条件</param>
        /// <remarks>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </remarks>
        public virtual ResultObject Delete(Transaction transaction, params Filter[] filters)
        {
            ResultObject result = new ResultObject();
            // Runs the filter-only bulk delete inside the caller's transaction and wraps the
            // SqlResult the same way as the non-transactional form.
            SqlResult sr = transaction.Execute(GetDeleteStatement(filters));
            result.SetError((int)DataErrorCode.OK, CriticalLevel.Info, string.Empty, null, sr);

            return result;
        }
        /// <summary>
        /// 使用指定的事务批量移除满足条件的实体类
        /// </summary>
        /// <param name="transaction">要使用的事务实例</param>
        /// <param name="where">where条件</param>
        /// <param name="filters">删除条件</param>
        /// <remarks>
        /// 批量删除并不会引发缓存自动同步更新。对于实体类的表不建议使用批量删除来删除数据
        /// </remarks>
        public virtual ResultObject Delete(Transaction transaction, string where, params Filter[] filters)
        {
            ResultObject result = new ResultObject();
            // Transactional bulk delete with where text and filters; the same restriction rules
            // apply.
            SqlResult sr = transaction.Execute(GetDeleteStatement(where, filters));
            result.SetError((int)DataErrorCode.OK, CriticalLevel.Info, string.Empty, null, sr);

            return result;
        }

        /// <summary>
        /// 刷新实体类，从数据库中载入最新数据
        /// </summary>
        /// <param name="entity">需刷新的实体类</param>
        public virtual void Refresh(T entity)
        {
            // Reloads the entity's fields from the database in place through the instance broker.
            _broker.Refresh(entity);
        }
        /// <summary>
        /// 使用指定的事务刷新实体类，从数据库中载入最新数据
        /// </summary>
        /// <param name="entity">需刷新的实体类</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual void Refresh(T entity, Transaction transaction)
        {
            // Reloads through the transaction, so uncommitted changes made in it are visible.
            transaction.Refresh(entity);
        }
        /// <summary>
        /// 批量刷新实体类，从数据库中载入最新数据
        /// </summary>
        /// <param name="entityList">需刷新的实体类列表</param>
        public virtual void Refresh(IList<T> entityList)
        {
            // Refreshes each item in order, one database round trip per item.
            foreach (T entity in entityList)
            {
                Refresh(entity);
            }
        }
        /// <summary>
        /// 使用指定的事务批量刷新实体类，从数据库中载入最新数据
        /// </summary>
        /// <param name="entityList">需刷新的实体类列表</param>
        /// <param name="transaction">要使用的事务实例</param>
        public virtual void Refresh(IList<T> entityList, Transaction transaction)
        {
            foreach (T entity in entityList)
            {
                // Each item is refreshed through the same transaction.
                Refresh(entity, transaction);
            }
        }

        /// <summary>
        /// 根据条件查询实体类，支持缓存
        /// </summary>
        /// <param name="key">实体类的主键</param>
        /// <returns>返回指定的实体类，找不到时返回null</returns>
        public virtual T Retrieve(Key key)
        {
            // Uses the broker's try-retrieve, so an unknown key gives null rather than an
            // exception, as the summary states.
            return _broker.TryRetrieveInstance<T>(key);
        }
        /// <summary>
        /// 使用指定的事务根据条件查询实体类
        /// </summary>
        /// <param name="key">实体类的主键</param>
        /// <param name="transaction">要使用的事务实例</param>
        /// <returns>返回指定的实体类，找不到时返回null</returns>
        public virtual T Retrieve(Key key, Transaction transaction)
        {
            // There is no transactional single-instance lookup here, so the key is turned into a
            // list query and the first row is taken.
            IList<T> list = transaction.RetrieveList<T>(key, null);
            // If the key matches more than one row, only the first row returned is used.
            if (list.Count > 0)
            {
                return list[0];
            }
            // No row: default(T), which is null when T is a reference type.
            return default(T);
        }

        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where)
        {
            // string.Empty as order means no ORDER BY. The SqlResult rows are turned into T
            // instances by ObjectFactory.
            SqlResult sr = _broker.Execute(GetSelectStatement(where, string.Empty));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, int rowLimit)
        {
            // The row limit is applied by the builder before the statement is run.
            SqlResult sr = _broker.Execute(GetSelectStatement(where, string.Empty, rowLimit));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 使用指定的事务根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="transaction">要使用的事务实例</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, Transaction transaction)
        {
            // Same select as the non-transactional form, run through the caller's transaction.
            SqlResult sr = transaction.Execute(GetSelectStatement(where, string.Empty));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 使用指定的事务根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <param name="transaction">要使用的事务实例</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, int rowLimit, Transaction transaction)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(where, string.Empty, rowLimit));
            return ObjectFactory.GetCollection<T>(sr);
        }

        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, string order)
        {
            // Where and order both go to the two-argument select, which uses a row limit of 0.
            SqlResult sr = _broker.Execute(GetSelectStatement(where, order));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, string order, int rowLimit)
        {
            SqlResult sr = _broker.Execute(GetSelectStatement(where, order, rowLimit));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, string order, params Filter[] filters)
        {
            // Reaches the filter select with a row limit of 0; null entries in filters are
            // skipped.
            SqlResult sr = _broker.Execute(GetSelectStatement(where, order, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, string order, int rowLimit, params Filter[] filters)
        {
            // Full form: where, order, row limit and filters combined in one statement.
            SqlResult sr = _broker.Execute(GetSelectStatement(where, order, rowLimit, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }

        /// <summary>
        /// 使用指定的事务根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(Transaction transaction, string where, string order, params Filter[] filters)
        {
            // Transaction comes first in this signature so it cannot be mistaken for a filter
            // argument.
            SqlResult sr = transaction.Execute(GetSelectStatement(where, order, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 使用指定的事务根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(Transaction transaction, string where, string order, int rowLimit, params Filter[] filters)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(where, order, rowLimit, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }

        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, string order, Transaction transaction)
        {
            // Transaction comes last in this signature, and the select carries no filters.
            SqlResult sr = transaction.Execute(GetSelectStatement(where, order));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// 根据条件查询实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>
        /// 返回读取的实体类列表
        /// </returns>
        public virtual IList<T> RetrieveList(string where, string order, int rowLimit, Transaction transaction)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(where, order, rowLimit));
            return ObjectFactory.GetCollection<T>(sr);
        }

        /// <summary>
        /// With a string and then filters, the string is the ORDER BY text, not a where clause.
        /// </summary>
        public virtual IList<T> RetrieveList(string order, params Filter[] filters)
        {
            SqlResult sr = _broker.Execute(GetSelectStatement(order, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        public virtual IList<T> RetrieveList(string order, int rowLimit, params Filter[] filters)
        {
            SqlResult sr = _broker.Execute(GetSelectStatement(order, rowLimit, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// Filters only: string.Empty order adds no ORDER BY, and no filters returns every row of
        /// the table.
        /// </summary>
        public virtual IList<T> RetrieveList(params Filter[] filters)
        {
            SqlResult sr = _broker.Execute(GetSelectStatement(string.Empty, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// The leading int is the row limit, applied together with the filters.
        /// </summary>
        public virtual IList<T> RetrieveList(int rowLimit, params Filter[] filters)
        {
            SqlResult sr = _broker.Execute(GetSelectStatement(string.Empty, rowLimit, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// Order and filters run through the transaction's connection.
        /// </summary>
        public virtual IList<T> RetrieveList(string order, Transaction transaction, params Filter[] filters)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(order, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        public virtual IList<T> RetrieveList(string order, int rowLimit, Transaction transaction, params Filter[] filters)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(order, rowLimit, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        public virtual IList<T> RetrieveList(Transaction transaction, params Filter[] filters)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(string.Empty, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }
        /// <summary>
        /// Transactional filter query with a row limit and no ordering.
        /// </summary>
        public virtual IList<T> RetrieveList(int rowLimit, Transaction transaction, params Filter[] filters)
        {
            SqlResult sr = transaction.Execute(GetSelectStatement(string.Empty, rowLimit, filters));
            return ObjectFactory.GetCollection<T>(sr);
        }

        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where)
        {
            // Returns raw rows as a DataSet instead of entity objects; the select is built the
            // same way as in RetrieveList(string).
            return _broker.ExecuteData(GetSelectStatement(where, string.Empty));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, int rowLimit)
        {
            // Row-limited DataSet form of the where query.
            return _broker.ExecuteData(GetSelectStatement(where, string.Empty, rowLimit));
        }

        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, Transaction transaction)
        {
            // DataSet from the where query, read through the transaction.
            return transaction.ExecuteData(GetSelectStatement(where, string.Empty));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, int rowLimit, Transaction transaction)
        {
            return transaction.ExecuteData(GetSelectStatement(where, string.Empty, rowLimit));
        }

        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, string order)
        {
            // DataSet with where and ORDER BY text and a row limit of 0.
            return _broker.ExecuteData(GetSelectStatement(where, order));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, string order, int rowLimit)
        {
            return _broker.ExecuteData(GetSelectStatement(where, order, rowLimit));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, string order, params Filter[] filters)
        {
            // Adds the non-null filters to the where text before filling the DataSet.
            return _broker.ExecuteData(GetSelectStatement(where, order, filters));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, string order, int rowLimit, params Filter[] filters)
        {
            return _broker.ExecuteData(GetSelectStatement(where, order, rowLimit, filters));
        }

        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(Transaction transaction, string where, string order, params Filter[] filters)
        {
            // Transactional DataSet with where, order and filters.
            return transaction.ExecuteData(GetSelectStatement(where, order, filters));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <param name="filters">过滤条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(Transaction transaction, string where, string order, int rowLimit, params Filter[] filters)
        {
            return transaction.ExecuteData(GetSelectStatement(where, order, rowLimit, filters));
        }

        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, string order, Transaction transaction)
        {
            return transaction.ExecuteData(GetSelectStatement(where, order));
        }
        /// <summary>
        /// 根据条件返回数据集DataSet
        /// DataSet的名称为：实体类的全名称（例如：Gentle.UnitTest.Account）
        /// DataSet包含一张表（表名为：Table）
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="rowLimit">查询记录的限制条数</param>
        /// <returns>符合条件的实体类的DataSet</returns>
        public virtual DataSet RetrieveData(string where, string order, int rowLimit, Transaction transaction)
        {
            return transaction.ExecuteData(GetSelectStatement(where, order, rowLimit));
        }

        /// <summary>
        /// The string is order text here, as in the matching RetrieveList overload.
        /// </summary>
        public virtual DataSet RetrieveData(string order, params Filter[] filters)
        {
            return _broker.ExecuteData(GetSelectStatement(order, filters));
        }
        public virtual DataSet RetrieveData(string order, int rowLimit, params Filter[] filters)
        {
            return _broker.ExecuteData(GetSelectStatement(order, rowLimit, filters));
        }
        /// <summary>
        /// Filters only. An empty call returns the whole table in the DataSet.
        /// </summary>
        public virtual DataSet RetrieveData(params Filter[] filters)
        {
            return _broker.ExecuteData(GetSelectStatement(string.Empty, filters));
        }
        public virtual DataSet RetrieveData(int rowLimit, params Filter[] filters)
        {
            return _broker.ExecuteData(GetSelectStatement(string.Empty, rowLimit, filters));
        }
        /// <summary>
        /// Transactional DataSet with order text and filters.
        /// </summary>
        public virtual DataSet RetrieveData(string order, Transaction transaction, params Filter[] filters)
        {
            return transaction.ExecuteData(GetSelectStatement(order, filters));
        }
        public virtual DataSet RetrieveData(string order, int rowLimit, Transaction transaction, params Filter[] filters)
        {
            return transaction.ExecuteData(GetSelectStatement(order, rowLimit, filters));
        }
        public virtual DataSet RetrieveData(Transaction transaction, params Filter[] filters)
        {
            return transaction.ExecuteData(GetSelectStatement(string.Empty, filters));
        }
        public virtual DataSet RetrieveData(int rowLimit, Transaction transaction, params Filter[] filters)
        {
            return transaction.ExecuteData(GetSelectStatement(string.Empty, rowLimit, filters));
        }

        /// <summary>
        /// 根据条件统计实体类
        /// </summary>
        /// <param name="where">where条件</param>
        /// <returns>
        /// 返回符合条件的记录条数
        /// </returns>
        public virtual int Count(string where)
        {
            // Reads the Count property of the SqlResult produced by the count statement.
            return _broker.Execute(GetCountStatement(where)).Count;
        }
        /// <summary>
        /// The where text and the non-null filters are combined in one count.
        /// </summary>
        public virtual int Count(string where, params Filter[] filters)
        {
            return _broker.Execute(GetCountStatement(where, filters)).Count;
        }
        public virtual int Count(Transaction transaction, string where)
        {
            return transaction.Execute(GetCountStatement(where)).Count;
        }

        /// <summary>
        /// Filter-only count. With no filters, every row of the table is counted.
        /// </summary>
        public virtual int Count(params Filter[] filters)
        {
            return _broker.Execute(GetCountStatement(filters)).Count;
        }
        /// <summary>
        /// Filter-only count run through the transaction.
        /// </summary>
        public virtual int Count(Transaction transaction, params Filter[] filters)
        {
            return transaction.Execute(GetCountStatement(filters)).Count;
        }
        public virtual int Count(Transaction transaction, string where, params Filter[] filters)
        {
            return transaction.Execute(GetCountStatement(where, filters)).Count;
        }

        /// <summary>
        /// 获取某列的最大值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <param name="where">where条件</param>
        /// <returns>返回某列的最大值</returns>
        public virtual Object Max(string fieldName, string where)
        {
            // Reads row 0, column 0 of the result, where the single aggregate value sits. The
            // value comes back as object, so callers cast it to the column's type.
            return _broker.Execute(GetMaxStatement(fieldName, _broker, where)).GetObject(0, 0);
        }
        /// <summary>
        /// 获取某列的最大值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <returns>返回某列的最大值</returns>
        public virtual Object Max(string fieldName)
        {
            // A null where makes the shared builder append no where clause.
            return Max(fieldName, null);
        }
        /// <summary>
        /// 获取某列的最大值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <param name="where">where条件</param>
        /// <returns>返回某列的最大值</returns>
        public virtual Object Max(Transaction tran, string fieldName, string where)
        {
            // The statement is built with the transaction's SessionBroker, so the command and
            // quoting come from the broker that runs it.
            return tran.Execute(GetMaxStatement(fieldName, tran.SessionBroker, where)).GetObject(0, 0);
        }
        /// <summary>
        /// 获取某列的最大值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <returns>返回某列的最大值</returns>
        public virtual Object Max(Transaction tran, string fieldName)
        {
            return Max(tran, fieldName, null);
        }
        /// <summary>
        /// 获取某列的最小值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <param name="where">where条件</param>
        /// <returns>返回某列的最小值</returns>
        public virtual Object Min(string fieldName, string where)
        {
            // Same as Max, using the "min" aggregate; the single value is read from row 0, column
            // 0.
            return _broker.Execute(GetMinStatement(fieldName, _broker, where)).GetObject(0, 0);
        }
        /// <summary>
        /// 获取某列的最小值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <returns>返回某列的最小值</returns>
        public virtual Object Min(string fieldName)
        {
            // A null where reads the minimum over the whole table.
            return Min(fieldName, null);
        }
        /// <summary>
        /// 使用指定的事务获取某列的最小值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <param name="where">where条件</param>
        /// <returns>返回某列的最小值</returns>
        public virtual Object Min(Transaction tran, string fieldName, string where)
        {
            // Builds with the transaction's broker for the same reason as the transactional Max.
            return tran.Execute(GetMinStatement(fieldName, tran.SessionBroker, where)).GetObject(0, 0);
        }
        /// <summary>
        /// 使用指定的事务获取某列的最小值
        /// </summary>
        /// <param name="fieldName">定义实体类编写文件（StudentBroker.cs）中的列名</param>
        /// <returns>返回某列的最小值</returns>
        public virtual Object Min(Transaction tran, string fieldName)
        {
            return Min(tran, fieldName, null);
        }
        #endregion

        /* public fields and properties */
        /// <summary>
        /// 为PersistenceBroker赋值，用于共享相同连接
        /// </summary>
        public PersistenceBroker SessionBroker
        {
            get
            {
                return _broker;
            }
            set
            {
                // Replacing the broker redirects every later non-transaction call to it. The
                // checker fetched in the constructor is kept.
                _broker = value;
            }
        }

        /// <summary>
        /// Broker used by every overload without a Transaction argument, and by GetVersion(T). It
        /// is set in the constructor or through SessionBroker.
        /// </summary>
        protected PersistenceBroker _broker;

        #region IPersistenceCode 成员
        public virtual string NextCode(string prefix, int length)
        {
            // Delegates to the lid factory, keyed by this broker's TableName, with a prefix and a
            // length.
            return ComponentFactory.GetLidFactory().NextCode(TableName, prefix, length);
        }

        public virtual string NextCode(int length)
        {
            // Code with only a length; the lid factory decides the rest.
            return ComponentFactory.GetLidFactory().NextCode(TableName, length);
        }

        public virtual string NextCode()
        {
            // Code keyed by TableName alone.
            return ComponentFactory.GetLidFactory().NextCode(TableName);
        }

        #endregion

        #region IPersistenceLid 成员
        public virtual int NextLid(Transaction transaction)
        {
            // Lid obtained through the caller's transaction, so the allocation commits or rolls
            // back together with the caller's work.
            return ComponentFactory.GetLidFactory().NextLid(TableName, transaction);
        }

        /// <summary>
        /// Also returns, through the out parameter, the increment the factory reports.
        /// </summary>
        public int NextLid(Transaction transaction, out int increment)
        {
            return ComponentFactory.GetLidFactory().NextLid(TableName, transaction, out increment);
        }

        /// <summary>
        /// Hands the current lid for this table back to the factory inside the transaction.
        /// </summary>
        public void UpdateLid(Transaction transaction, int currentLid)
        {
            ComponentFactory.GetLidFactory().UpdateLid(TableName, transaction, currentLid);
        }
        #endregion

        #region IPersistenceBillNumber 成员

        public BillNumber NextBillNumber(string organizationCode)
        {
            // Bill numbers are keyed by both TableName and organization code.
            return ComponentFactory.GetBillNumberFactory().NextBillNumber(TableName, organizationCode);
        }

        public BillNumber NextBillNumber(string organizationCode, Transaction transaction)
        {
            // Transactional form; the number is drawn inside the caller's transaction.
            return ComponentFactory.GetBillNumberFactory().NextBillNumber(TableName, organizationCode, transaction);
        }

        public void UpdateBillNumber(Transaction transaction, BillNumber currentBillNumber)
        {
            // Unlike the other methods in this group, TableName is not passed; the factory
            // receives only the transaction and the bill number.
            ComponentFactory.GetBillNumberFactory().UpdateBillNumber(transaction, currentBillNumber);
        }

        #endregion

        /// <summary>
        /// Sets both pieces of state the other members rely on. Without a broker, one is created
        /// for the given type, or for the concrete subclass's own type when type is null; a
        /// supplied broker is used as is, so a connection can be shared.
        /// </summary>
        protected PersistentBrokerBase(PersistenceBroker broker, Type type)
        {
            if (broker == null)
            {
                if (type == null)
                {
                    // GetType returns the concrete subclass, not PersistentBrokerBase<T>.
                    type = this.GetType();
                }
                // A new broker is built from the chosen type.
                _broker = new PersistenceBroker(type);
            }
            else
            {
                _broker = broker;
            }

            // The checker for T is looked up once here. A null result turns off insert, update and
            // delete checks for the lifetime of this instance.
            _ichecker = ComponentFactory.GetChecker<T>();
        }

        /// <summary>
        /// Shares the supplied broker and leaves the type to the fallback, which is used only when
        /// the broker is null.
        /// </summary>
        protected PersistentBrokerBase(PersistenceBroker broker)
            : this(broker, null)
        {
        }

        /// <summary>
        /// Creates a private broker from the subclass type.
        /// </summary>
        protected PersistentBrokerBase()
            : this(null, null)
        {
        }

        /// <summary>
        /// Exposes the checker found at construction, which may be null.
        /// </summary>
        public IPersistentChecker<T> PersistentChecker
        {
            get
            {
                return _ichecker;
            }
        }

        /// <summary>
        /// 获取version的有效值
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>int:返回类似乐观锁的有效版本号。返回-1表示无效</returns>
        private int GetVersion(T entity)
        {
            // Runs the version query on the statement itself rather than through _broker.Execute.
            // The -1 default stands for "no single row found".
            SqlStatement sst = GetVersionStatement(entity, _broker);
            SqlResult sr = sst.Execute();
            int version = -1;
            // Only a result reporting exactly one row is read. Zero rows, as after a delete by
            // another writer, leave -1, which fails the comparison in Persist unless the entity's
            // own Version is also -1.
            if (sr.RowsAffected == 1)
            {
                version = sr.GetInt(0, 0);
            }

            return version;
        }
        private int GetVersion(T entity, Transaction transaction)
        {
            // Uses the transaction's broker for the mapping and the command, so the query matches
            // the connection that runs it.
            SqlStatement sst = GetVersionStatement(entity, transaction.SessionBroker);
            SqlResult sr = transaction.Execute(sst);
            int version = -1;
            if (sr.RowsAffected == 1)
            {
                version = sr.GetInt(0, 0);
            }

            return version;
        }

        /// <summary>
        /// select Version from TableName where priamrykey=value1 and ...
        /// </summary>
        /// <param name="entity">the entity who need update</param>
        /// <returns></returns>
        /// <remarks>
        /// explanation: primarykey example key1 and key2 ,two or more primarykey should be there must be and.
        /// don't forget space
        ///  </remarks>
        private SqlStatement GetVersionStatement(T entity, PersistenceBroker broker)
        {
            // The entity's map gives the field list, column names and quoted table name used to
            // build the text.
            ObjectMap map = ObjectFactory.GetMap(broker, entity);
            GentleSqlFactory sqlFactory = broker.GetSqlFactory();
            // Key values are read from this key by member name, so the key must hold an entry for
            // every primary-key field in the map.
            Key entityKey = entity.GetKey();
            StringBuilder keysqlText = new StringBuilder();
            IDbCommand cmd = ((IPersistenceEngine)broker.Provider).GetCommand();


            // Placeholders: {0} the Version column, {1} the table, {2} the key conditions.
            string statementText = "select {0} from {1} where {2}";

            ParamterList parameterList = new ParamterList();
            // Counts key fields already written, so " and " goes only between conditions.
            int checkNum = 0;


            // Every primary-key field adds one parameterised condition. Example: keys A and B give
            // "A=<param A> and B=<param B>", with parameter syntax from AsParameter.
            for (int i = 0; i < map.Fields.Count; i++)
            {
                if (map.Fields[i].IsPrimaryKey)
                {
                    if (checkNum > 0)
                    {
                        keysqlText.Append(" and ");
                    }
                    // The column name is quoted for the database, while the parameter is named
                    // after the member, so the same name is used when the value is bound below.
                    keysqlText.Append(string.Format("{0}={1}", map.Fields[i].QuotedColumnName, sqlFactory.AsParameter(map.Fields[i].MemberName)));
                    // The name and value pair is kept until the command exists with its final
                    // text.
                    parameterList.Add(map.Fields[i].MemberName, entityKey[map.Fields[i].MemberName]);
                    checkNum++;
                }
            }

            // "Version" is quoted only if the factory lists it as reserved. The column name is
            // fixed, so any versioned table must have a column of that name.
            statementText = string.Format(statementText, sqlFactory.IsReservedWord("Version") ? sqlFactory.QuoteReservedWord("Version") : "Version", map.QuotedTableName, keysqlText.ToString());
            SqlStatement sqlStatement = new SqlStatement(StatementType.Select, cmd, statementText);

            // Each key parameter is declared on the command with its value type, and then its
            // value is set on the statement.
            for (int i = 0; i < parameterList.Count; i++)
            {
                //add parameters
                sqlFactory.AddParameter(cmd, parameterList[i].Name, parameterList[i].ValueType);
                //set parameters
                sqlStatement.SetParameter(parameterList[i].Name, parameterList[i].Value);
            }

            return sqlStatement;

        }
    }

    /// <summary>
    /// just a help class 
    /// </summary>
    [Serializable]
    public class ParamterList
    {
        /// <summary>
        /// Backing list. InnerList returns this same instance, so changes made through it are
        /// visible here.
        /// </summary>
        IList<Paramter> _list;
        #region constructor

        public ParamterList()
        {
            // Starts with room for 5 items; the list grows past that as needed.
            _list = new List<Paramter>(5);
        }
        #endregion

        /// <summary>
        /// Add a paramter to list
        /// </summary>
        /// <param name="paramter">paramter</param>
        public void Add(Paramter paramter)
        {
            _list.Add(paramter);
        }

        /// <summary>
        /// Add a paramter to list
        /// </summary>
        /// <param name="name">The Name of Paramter</param>
        /// <param name="value">The Value of Paramter</param>
        public void Add(string name, object value)
        {
            // Wraps the pair in a Paramter before adding it; this is the form GetVersionStatement
            // uses.
            Paramter param = new Paramter(name, value);
            Add(param);
        }

        /// <summary>
        /// Add a paramter to list
        /// </summary>
        /// <param name="name">The Name of Paramter</param>
        /// <param name="value">The Value of Paramter</param>
        /// <param name="type">The Type of Paramter</param>
        public void Add(string name, object value, Type type)
        {
            // Same as the two-argument Add, also passing an explicit type to the Paramter
            // constructor.
            Paramter param = new Paramter(name, value, type);
            Add(param);
        }
        #region index

        /// <summary>
        ///Get paramter by index
        /// </summary>
        /// <param name="i">paramter index</param>
        /// <returns>paramter</returns>
        public Paramter this[int i]
        {
            // Indexes straight into the list, so an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException.
            get
            {
                return _list[i];
            }
        }
        #endregion
        #region count

        /// <summary>
        /// paramter count
        /// </summary>
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }
        #endregion
        #region clear

        /// <summary>
        /// Clear all value
        /// </summary>
        public void Clear()
        {
            _list.Clear();
        }
        #endregion

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public IList<Paramter> InnerList
        {
            get
            {
                return this._list;
            }
        }
    }
}
