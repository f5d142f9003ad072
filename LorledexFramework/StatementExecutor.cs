/*
 * Runs SQL through Gentle, either on the session broker or inside a given transaction, and returns
 * DataSets, DataTables or SqlResults. The many overloads only fill in defaults: no transaction, no
 * parameters, no paging. They all end in Fill for reads and Execute for writes, and both of those
 * build their command in GetStatement. The out count overloads run a separate count(*) over the
 * query before reading the rows, and the paged overloads append limit and offset as parameters.
 */
using System.Data;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// SQL语句执行器：经Gentle的broker（或给定的事务）执行，参数以参数方式传入
    /// </summary>
    /// <remarks>
    /// Keeps no state between calls, so the one instance SqlExecutor holds serves every thread.
    /// A null transaction runs the statement on a connection of its own.
    /// </remarks>
    public class StatementExecutor : IStatementExecutor
    {
        /// <summary>
        /// Overloads without a transaction pass null, which sends the statement to the session
        /// broker.
        /// </summary>
        public DataSet QueryDataSet(QueryBuilder queryBuilder)
        {
            return QueryDataSet(null, queryBuilder, null);
        }
        /// <summary>
        /// count is the number of rows the whole query matches, not the number of rows returned.
        /// </summary>
        public DataSet QueryDataSet(QueryBuilder queryBuilder, out int count)
        {
            return QueryDataSet(null, queryBuilder, null, out count);
        }
        /// <summary>
        /// rowsLimit is the page size and rowOffset the number of rows skipped: 20 and 40 return
        /// rows 41 to 60 in the query's order.
        /// </summary>
        public DataSet QueryDataSet(QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(null, queryBuilder, null, rowsLimit, rowOffset);
        }
        public DataSet QueryDataSet(QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(null, queryBuilder, null, rowsLimit, rowOffset, out count);
        }
        public DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars)
        {
            return QueryDataSet(null, queryBuilder, pars);
        }
        /// <summary>
        /// count is set even when the query matches no rows, in which case it is 0.
        /// </summary>
        public DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return QueryDataSet(null, queryBuilder, pars, out count);
        }
        public DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(null, queryBuilder, pars, rowsLimit, rowOffset);
        }
        public DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(null, queryBuilder, pars, rowsLimit, rowOffset, out count);
        }
        /// <summary>
        /// Plain SQL strings skip QueryBuilder and have no count or paging overloads.
        /// </summary>
        public DataSet QueryDataSet(string sql)
        {
            return Fill(null, sql, null);
        }
        public DataSet QueryDataSet(string sql, ParamterList pars)
        {
            return Fill(null, sql, pars);
        }
        /// <summary>
        /// Overloads that take a transaction run inside it; pass null to use the session broker.
        /// </summary>
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder)
        {
            return QueryDataSet(transaction, queryBuilder, null);
        }
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, out int count)
        {
            return QueryDataSet(transaction, queryBuilder, null, out count);
        }
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(transaction, queryBuilder, null, rowsLimit, rowOffset);
        }
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(transaction, queryBuilder, null, rowsLimit, rowOffset, out count);
        }
        /// <summary>
        /// The unpaged QueryBuilder overloads end here, reading the builder's SQL as it stands.
        /// </summary>
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars)
        {
            return Fill(transaction, queryBuilder.Sql, pars);
        }
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            // The count runs first as its own statement with the same parameters, so when a
            // transaction is given, both statements run in it.
            count = Count(transaction, queryBuilder, pars);
            return Fill(transaction, queryBuilder.Sql, pars);
        }
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            // Appending limit and offset needs the query's SQL to be a select that can take them
            // at its end. The values are bound as parameters, not written into the text.
            return Fill(transaction, queryBuilder.Sql + " limit @rowsLimit offset @rowOffset", Paged(pars, rowsLimit, rowOffset));
        }
        public DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            // Counts the whole query, then reads only the page through the overload above.
            count = Count(transaction, queryBuilder, pars);
            return QueryDataSet(transaction, queryBuilder, pars, rowsLimit, rowOffset);
        }
        public DataSet QueryDataSet(Transaction transaction, string sql)
        {
            return Fill(transaction, sql, null);
        }
        public DataSet QueryDataSet(Transaction transaction, string sql, ParamterList pars)
        {
            return Fill(transaction, sql, pars);
        }
        public DataTable Query(QueryBuilder queryBuilder)
        {
            // Query returns the first table of the DataSet that the matching QueryDataSet overload
            // gives.
            return QueryDataSet(null, queryBuilder, null).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, out int count)
        {
            return QueryDataSet(null, queryBuilder, null, out count).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(null, queryBuilder, null, rowsLimit, rowOffset).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(null, queryBuilder, null, rowsLimit, rowOffset, out count).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, ParamterList pars)
        {
            return QueryDataSet(null, queryBuilder, pars).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return QueryDataSet(null, queryBuilder, pars, out count).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(null, queryBuilder, pars, rowsLimit, rowOffset).Tables[0];
        }
        public DataTable Query(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(null, queryBuilder, pars, rowsLimit, rowOffset, out count).Tables[0];
        }
        /// <summary>
        /// Here null is the transaction, and the string argument selects the raw SQL overload.
        /// </summary>
        public DataTable Query(string sql)
        {
            return QueryDataSet(null, sql, null).Tables[0];
        }
        public DataTable Query(string sql, ParamterList pars)
        {
            return QueryDataSet(null, sql, pars).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder)
        {
            return QueryDataSet(transaction, queryBuilder, null).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, out int count)
        {
            // Query overloads with a count set it before the rows are read, as the QueryDataSet
            // overloads do.
            return QueryDataSet(transaction, queryBuilder, null, out count).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(transaction, queryBuilder, null, rowsLimit, rowOffset).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(transaction, queryBuilder, null, rowsLimit, rowOffset, out count).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars)
        {
            return QueryDataSet(transaction, queryBuilder, pars).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return QueryDataSet(transaction, queryBuilder, pars, out count).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return QueryDataSet(transaction, queryBuilder, pars, rowsLimit, rowOffset).Tables[0];
        }
        public DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return QueryDataSet(transaction, queryBuilder, pars, rowsLimit, rowOffset, out count).Tables[0];
        }
        public DataTable Query(Transaction transaction, string sql)
        {
            return QueryDataSet(transaction, sql, null).Tables[0];
        }
        public DataTable Query(Transaction transaction, string sql, ParamterList pars)
        {
            return QueryDataSet(transaction, sql, pars).Tables[0];
        }
        /// <summary>
        /// The ExecuteUpdate, ExecuteInsert and ExecuteDelete overloads differ only in the
        /// StatementType they pass on.
        /// </summary>
        public SqlResult ExecuteUpdate(string sql)
        {
            return Execute(null, sql, null, StatementType.Update);
        }
        public SqlResult ExecuteUpdate(string sql, ParamterList pars)
        {
            return Execute(null, sql, pars, StatementType.Update);
        }
        public SqlResult ExecuteUpdate(Transaction transaction, string sql)
        {
            return Execute(transaction, sql, null, StatementType.Update);
        }
        public SqlResult ExecuteUpdate(Transaction transaction, string sql, ParamterList pars)
        {
            return Execute(transaction, sql, pars, StatementType.Update);
        }
        public SqlResult ExecuteInsert(string sql)
        {
            return Execute(null, sql, null, StatementType.Insert);
        }
        public SqlResult ExecuteInsert(string sql, ParamterList pars)
        {
            return Execute(null, sql, pars, StatementType.Insert);
        }
        public SqlResult ExecuteInsert(Transaction transaction, string sql)
        {
            return Execute(transaction, sql, null, StatementType.Insert);
        }
        public SqlResult ExecuteInsert(Transaction transaction, string sql, ParamterList pars)
        {
            return Execute(transaction, sql, pars, StatementType.Insert);
        }
        public SqlResult ExecuteDelete(string sql)
        {
            return Execute(null, sql, null, StatementType.Delete);
        }
        public SqlResult ExecuteDelete(string sql, ParamterList pars)
        {
            return Execute(null, sql, pars, StatementType.Delete);
        }
        public SqlResult ExecuteDelete(Transaction transaction, string sql)
        {
            return Execute(transaction, sql, null, StatementType.Delete);
        }
        public SqlResult ExecuteDelete(Transaction transaction, string sql, ParamterList pars)
        {
            return Execute(transaction, sql, pars, StatementType.Delete);
        }
        /// <summary>
        /// These overloads let the caller choose the StatementType, as LidFactory and
        /// BillNumberFactory do when they read a returning row with Select.
        /// </summary>
        public SqlResult Execute(string sql, StatementType stateType)
        {
            return Execute(null, sql, null, stateType);
        }
        public SqlResult Execute(string sql, ParamterList pars, StatementType stateType)
        {
            return Execute(null, sql, pars, stateType);
        }
        public SqlResult Execute(Transaction transaction, string sql, StatementType stateType)
        {
            return Execute(transaction, sql, null, stateType);
        }
        public SqlResult Execute(Transaction transaction, string sql, ParamterList pars, StatementType stateType)
        {
            // The statement is built from the same broker it runs on: the transaction's broker
            // when one is given, else the session broker.
            SqlStatement statement = GetStatement(transaction, sql, pars, stateType);
            // Returns Gentle's SqlResult, which callers read for rows affected, returned rows or a
            // count.
            return transaction == null ? Broker.SessionBroker.Execute(statement) : transaction.Execute(statement);
        }

        /// <summary>
        /// The number of rows the whole query matches.
        /// </summary>
        private int Count(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars)
        {
            // Wraps the query as a derived table named q, so any select can be counted. For
            // example, select * from T where A = @a becomes select count(*) from (select * from T
            // where A = @a) q, with the same parameters. The result's Count property gives the
            // number.
            return Execute(transaction, "select count(*) from (" + queryBuilder.Sql + ") q", pars, StatementType.Count).Count;
        }

        private DataSet Fill(Transaction transaction, string sql, ParamterList pars)
        {
            // Reads always build the statement as Select.
            SqlStatement statement = GetStatement(transaction, sql, pars, StatementType.Select);
            // ExecuteData returns the rows as a DataSet, from the session broker or from inside
            // the transaction.
            return transaction == null ? Broker.SessionBroker.ExecuteData(statement) : transaction.ExecuteData(statement);
        }

        /// <summary>
        /// The caller's parameters and the page's limit and offset.
        /// </summary>
        private static ParamterList Paged(ParamterList pars, int rowsLimit, int rowOffset)
        {
            // Builds a new list, so the caller's list stays free of the paging values and can be
            // reused. A null pars counts as empty.
            ParamterList paged = new ParamterList();
            for (int i = 0; pars != null && i < pars.Count; i++)
            {
                paged.Add(pars[i]);
            }
            // These names match the placeholders the paged overload appends, so a caller's own
            // parameters should not use them.
            paged.Add("rowsLimit", rowsLimit);
            paged.Add("rowOffset", rowOffset);
            return paged;
        }

        private static SqlStatement GetStatement(Transaction transaction, string sql, ParamterList pars, StatementType stateType)
        {
            // Taking the broker from the transaction keeps the command on the transaction's
            // provider.
            PersistenceBroker broker = transaction == null ? Broker.SessionBroker : transaction.SessionBroker;
            GentleSqlFactory sqlFactory = broker.GetSqlFactory();
            // The provider is used as an IPersistenceEngine to get an empty command for this
            // statement.
            IDbCommand cmd = ((IPersistenceEngine)broker.Provider).GetCommand();
            SqlStatement sqlStatement = new SqlStatement(stateType, cmd, sql);
            // A null pars leaves the command without parameters.
            for (int i = 0; pars != null && i < pars.Count; i++)
            {
                // Each parameter is declared on the command with its ValueType before its value is
                // set, so a null value still has a declared type.
                sqlFactory.AddParameter(cmd, pars[i].Name, pars[i].ValueType);
                sqlStatement.SetParameter(pars[i].Name, pars[i].Value);
            }
            return sqlStatement;
        }
    }
}
