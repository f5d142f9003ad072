/*
 * Contract for running SQL, built through a QueryBuilder or given as a raw string, and returning a
 * DataSet, a DataTable or, for writes, a SqlResult. Every operation has a twin that takes a
 * Transaction as its first argument. QueryBuilder reads can add ParamterList values, paging by
 * rowsLimit and rowOffset, and an out count, while raw-string reads accept only parameters. Writes
 * come as update, insert and delete families plus a general Execute that takes a StatementType
 * from the caller.
 */
using System.Data;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// SQL语句执行器
    /// </summary>
    public interface IStatementExecutor
    {
        //DataSet
        DataSet QueryDataSet(QueryBuilder queryBuilder);
        /// <summary>
        /// The sixteen QueryBuilder overloads cover every mix of Transaction, ParamterList, the
        /// paging pair and out count, always in that argument order.
        /// </summary>
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder);
        DataSet QueryDataSet(QueryBuilder queryBuilder, out int count);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, out int count);
        DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars);
        DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, out int count);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, out int count);
        /// <summary>
        /// rowsLimit comes before rowOffset and both are int, so a swapped call still compiles and
        /// silently passes the values in the wrong roles.
        /// </summary>
        DataSet QueryDataSet(QueryBuilder queryBuilder, int rowsLimit, int rowOffset);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset);
        DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset);
        DataSet QueryDataSet(QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count);
        DataSet QueryDataSet(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count);
        DataSet QueryDataSet(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count);

        /// <summary>
        /// Raw-string reads offer neither paging nor an out count.
        /// </summary>
        DataSet QueryDataSet(string sql);
        DataSet QueryDataSet(Transaction transaction, string sql);
        DataSet QueryDataSet(string sql, ParamterList pars);
        DataSet QueryDataSet(Transaction transaction, string sql, ParamterList pars);

        //DataTable
        DataTable Query(QueryBuilder queryBuilder);
        /// <summary>
        /// DataTable counterparts of the sixteen QueryBuilder reads, with the same argument orders
        /// as the DataSet ones.
        /// </summary>
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder);
        DataTable Query(QueryBuilder queryBuilder, out int count);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, out int count);
        DataTable Query(QueryBuilder queryBuilder, ParamterList pars);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars);
        DataTable Query(QueryBuilder queryBuilder, ParamterList pars, out int count);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, out int count);
        DataTable Query(QueryBuilder queryBuilder, int rowsLimit, int rowOffset);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset);
        DataTable Query(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset);
        DataTable Query(QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, int rowsLimit, int rowOffset, out int count);
        DataTable Query(QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count);
        DataTable Query(Transaction transaction, QueryBuilder queryBuilder, ParamterList pars, int rowsLimit, int rowOffset, out int count);

        /// <summary>
        /// Raw-string DataTable reads, again with only an optional Transaction and ParamterList.
        /// </summary>
        DataTable Query(string sql);
        DataTable Query(Transaction transaction, string sql);
        DataTable Query(string sql, ParamterList pars);
        DataTable Query(Transaction transaction, string sql, ParamterList pars);

        /// <summary>
        /// Each write family has the same four shapes: sql, sql with ParamterList, and both again
        /// with a leading Transaction.
        /// </summary>
        SqlResult ExecuteUpdate(string sql);
        SqlResult ExecuteUpdate(string sql, ParamterList pars);
        SqlResult ExecuteUpdate(Transaction transaction, string sql);
        SqlResult ExecuteUpdate(Transaction transaction, string sql, ParamterList pars);

        SqlResult ExecuteInsert(string sql);
        SqlResult ExecuteInsert(string sql, ParamterList pars);
        SqlResult ExecuteInsert(Transaction transaction, string sql);
        SqlResult ExecuteInsert(Transaction transaction, string sql, ParamterList pars);

        SqlResult ExecuteDelete(string sql);
        SqlResult ExecuteDelete(string sql, ParamterList pars);
        SqlResult ExecuteDelete(Transaction transaction, string sql);
        SqlResult ExecuteDelete(Transaction transaction, string sql, ParamterList pars);

        /// <summary>
        /// Execute takes the StatementType as its last argument rather than encoding it in the
        /// method name.
        /// </summary>
        SqlResult Execute(string sql, StatementType stateType);
        SqlResult Execute(string sql, ParamterList pars, StatementType stateType);
        SqlResult Execute(Transaction transaction, string sql, StatementType stateType);
        SqlResult Execute(Transaction transaction, string sql, ParamterList pars, StatementType stateType);
    }
}
