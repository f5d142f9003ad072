namespace Lorledex.Framework
{
    /// <summary>
    /// 查询构造器：StatementExecutor从中读取select语句
    /// </summary>
    public class QueryBuilder
    {
        private readonly string _sql;

        /// <summary>
        /// sql: a select, its values written as parameters (@name) that a ParamterList supplies.
        /// </summary>
        public QueryBuilder(string sql)
        {
            _sql = sql;
        }

        public string Sql
        {
            get { return _sql; }
        }
    }
}
