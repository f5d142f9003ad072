/*
 * Static facade that lets callers run SQL without holding an executor. Each public method forwards
 * its arguments unchanged, in the same order, to a single IStatementExecutor and returns its
 * result, and the overloads match IStatementExecutor one for one. That executor is a
 * StatementExecutor created once by the static constructor and shared by every caller; the class
 * offers no way to swap it. No method catches exceptions, so failures reach the caller exactly as
 * the executor raises them.
 */
using System.Data;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// SQL语句执行器
    /// </summary>
    public static class SqlExecutor
    {
        /// <summary>
        /// Shared executor, assigned only in the static constructor, so every forwarding method
        /// uses the same instance.
        /// </summary>
        private static IStatementExecutor _executor;
        /// <summary>
        /// The runtime runs this once, before the first use of any member, so _executor is set
        /// before any method reads it. If the constructor throws, the type fails to initialize and
        /// every later call into SqlExecutor throws TypeInitializationException.
        /// </summary>
        static SqlExecutor()
        {
            // The concrete implementation is fixed here; using a different executor means changing
            // this line.
            _executor = new StatementExecutor();
        }


        //DataSet
        //DataSet
        public static DataSet QueryDataSet(QueryBuilder queryBuilder)
        {
            // Overloads without a Transaction leave connection and transaction handling entirely
            // to the executor.
            return _executor.QueryDataSet(queryBuilder);
        }
        /// <summary>
        /// The caller's Transaction goes to the executor unchanged; this class never opens, commits
        /// or rolls it back.
        /// </summary>
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder)
        {
            return _executor.QueryDataSet(transaction, queryBuilder);
        }
        /// <summary>
        /// count is relayed as an out parameter, so it holds whatever value the executor assigns
        /// before returning.
        /// </summary>
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, out int count)
        {
            return _executor.QueryDataSet(queryBuilder, out count);
        }
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, out int count)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, out count);
        }

        /// <summary>
        /// The ParamterList is handed over as is; nothing here reads or alters it.
        /// </summary>
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars)
        {
            return _executor.QueryDataSet(queryBuilder, pars);
        }
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, pars);
        }
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return _executor.QueryDataSet(queryBuilder, pars, out count);
        }
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, pars, out count);
        }

        /// <summary>
        /// Paging trace: QueryDataSet(qb, 10, 20) sends 10 as rowsLimit and 20 as rowOffset, and
        /// swapping the two still compiles.
        /// </summary>
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return _executor.QueryDataSet(queryBuilder, rowsLimit, rowOffset);
        }
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, rowsLimit, rowOffset);
        }
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return _executor.QueryDataSet(queryBuilder, pars, rowsLimit, rowOffset);
        }
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, pars, rowsLimit, rowOffset);
        }
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.QueryDataSet(queryBuilder, rowsLimit, rowOffset, out count);
        }
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, rowsLimit, rowOffset, out count);
        }
        public static DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.QueryDataSet(queryBuilder, pars, rowsLimit, rowOffset, out count);
        }
        /// <summary>
        /// Widest form: the Transaction, builder, parameters, paging pair and out count are all
        /// forwarded in order.
        /// </summary>
        public static DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.QueryDataSet(transaction, queryBuilder, pars, rowsLimit, rowOffset, out count);
        }


        /// <summary>
        /// Raw SQL strings take only an optional Transaction and ParamterList; paging and count
        /// exist only on the QueryBuilder overloads.
        /// </summary>
        public static DataSet QueryDataSet(string sql)
        {
            return _executor.QueryDataSet(sql);
        }
        public static DataSet QueryDataSet(Transaction transaction, string sql)
        {
            return _executor.QueryDataSet(transaction, sql);
        }
        public static DataSet QueryDataSet(string sql, ParamterList pars)
        {
            return _executor.QueryDataSet(sql, pars);
        }
        public static DataSet QueryDataSet(Transaction transaction, string sql, ParamterList pars)
        {
            return _executor.QueryDataSet(transaction, sql, pars);
        }

        //DataTable
        public static DataTable Query(QueryBuilder queryBuilder)
        {
            // The DataTable overloads repeat the DataSet ones shape for shape, but forward to the
            // executor's Query methods.
            return _executor.Query(queryBuilder);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder)
        {
            return _executor.Query(transaction, queryBuilder);
        }
        public static DataTable Query(QueryBuilder queryBuilder, out int count)
        {
            return _executor.Query(queryBuilder, out count);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, out int count)
        {
            return _executor.Query(transaction, queryBuilder, out count);
        }

        public static DataTable Query(QueryBuilder queryBuilder, ParamterList pars)
        {
            return _executor.Query(queryBuilder, pars);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars)
        {
            return _executor.Query(transaction, queryBuilder, pars);
        }
        public static DataTable Query(QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return _executor.Query(queryBuilder, pars, out count);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, out int count)
        {
            return _executor.Query(transaction, queryBuilder, pars, out count);
        }
        public static DataTable Query(QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return _executor.Query(queryBuilder, rowsLimit, rowOffset);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset)
        {
            return _executor.Query(transaction, queryBuilder, rowsLimit, rowOffset);
        }
        public static DataTable Query(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return _executor.Query(queryBuilder, pars, rowsLimit, rowOffset);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset)
        {
            return _executor.Query(transaction, queryBuilder, pars, rowsLimit, rowOffset);
        }

        /// <summary>
        /// As with the DataSet reads, count comes last and is filled only by the executor.
        /// </summary>
        public static DataTable Query(QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.Query(queryBuilder, rowsLimit, rowOffset, out count);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.Query(transaction, queryBuilder, rowsLimit, rowOffset, out count);
        }
        public static DataTable Query(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.Query(queryBuilder, pars, rowsLimit, rowOffset, out count);
        }
        public static DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count)
        {
            return _executor.Query(transaction, queryBuilder, pars, rowsLimit, rowOffset, out count);
        }

        /// <summary>
        /// Raw-string DataTable reads, mirroring the DataSet ones.
        /// </summary>
        public static DataTable Query(string sql)
        {
            return _executor.Query(sql);
        }
        public static DataTable Query(Transaction transaction, string sql)
        {
            return _executor.Query(transaction, sql);
        }
        public static DataTable Query(string sql, ParamterList pars)
        {
            return _executor.Query(sql, pars);
        }
        public static DataTable Query(Transaction transaction, string sql, ParamterList pars)
        {
            return _executor.Query(transaction, sql, pars);
        }

        /// <summary>
        /// The update, insert and delete families each return the executor's SqlResult untouched.
        /// </summary>
        public static SqlResult ExecuteUpdate(string sql)
        {
            return _executor.ExecuteUpdate(sql);
        }
        public static SqlResult ExecuteUpdate(string sql, ParamterList pars)
        {
            return _executor.ExecuteUpdate(sql, pars);
        }
        public static SqlResult ExecuteUpdate(Transaction transaction, string sql)
        {
            return _executor.ExecuteUpdate(transaction, sql);
        }
        public static SqlResult ExecuteUpdate(Transaction transaction, string sql, ParamterList pars)
        {
            return _executor.ExecuteUpdate(transaction, sql, pars);
        }



        /// <summary>
        /// Only the method name selects ExecuteInsert on the executor; the SQL text is passed
        /// through without being examined.
        /// </summary>
        public static SqlResult ExecuteInsert(string sql)
        {
            return _executor.ExecuteInsert(sql);
        }
        public static SqlResult ExecuteInsert(string sql, ParamterList pars)
        {
            return _executor.ExecuteInsert(sql, pars);
        }
        public static SqlResult ExecuteInsert(Transaction transaction, string sql)
        {
            return _executor.ExecuteInsert(transaction, sql);
        }
        public static SqlResult ExecuteInsert(Transaction transaction, string sql, ParamterList pars)
        {
            return _executor.ExecuteInsert(transaction, sql, pars);
        }

        /// <summary>
        /// Delete forwarding, in the same four shapes as update and insert.
        /// </summary>
        public static SqlResult ExecuteDelete(string sql)
        {
            return _executor.ExecuteDelete(sql);
        }
        public static SqlResult ExecuteDelete(string sql, ParamterList pars)
        {
            return _executor.ExecuteDelete(sql, pars);
        }
        public static SqlResult ExecuteDelete(Transaction transaction, string sql)
        {
            return _executor.ExecuteDelete(transaction, sql);
        }
        public static SqlResult ExecuteDelete(Transaction transaction, string sql, ParamterList pars)
        {
            return _executor.ExecuteDelete(transaction, sql, pars);
        }

        /// <summary>
        /// Execute leaves the statement kind to the caller through the StatementType, which is
        /// passed last in every overload.
        /// </summary>
        public static SqlResult Execute(string sql, StatementType stateType)
        {
            return _executor.Execute(sql, stateType);
        }
        public static SqlResult Execute(string sql, ParamterList pars, StatementType stateType)
        {
            return _executor.Execute(sql, pars, stateType);
        }
        public static SqlResult Execute(Transaction transaction, string sql, StatementType stateType)
        {
            return _executor.Execute(transaction, sql, stateType);
        }
        public static SqlResult Execute(Transaction transaction, string sql, ParamterList pars, StatementType stateType)
        {
            // The transaction-and-parameter form forwards all four arguments in the order
            // received.
            return _executor.Execute(transaction, sql, pars, stateType);
        }



    }
}
