/*
 * Draws bill numbers from T_BillNumber by raising a counter row and reading it back in the same
 * statement. It tries the table's own row first, then the shared row whose TableName is null, and
 * finally inserts a row for the table that starts at 1. UpdateBillNumber writes a given number
 * back to the row a BillNumber came from.
 */
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 缺省的单号工厂：号码保存在T_BillNumber表中，每张表一条记录；
    /// TableName为null的记录为所有没有自己记录的表编号
    /// </summary>
    public class BillNumberFactory : IBillNumberFactory
    {
        private const string NextSql = "update T_BillNumber set CurrentNumber = CurrentNumber + 1 where TableName = @tableName returning TableName, CurrentNumber";
        private const string NextSharedSql = "update T_BillNumber set CurrentNumber = CurrentNumber + 1 where TableName is null returning TableName, CurrentNumber";
        private const string FirstSql = "insert into T_BillNumber (TableName, CurrentNumber) values (@tableName, 1) returning TableName, CurrentNumber";
        private const string UpdateSql = "update T_BillNumber set CurrentNumber = @currentNumber where TableName is not distinct from @tableName";

        public BillNumber NextBillNumber(string tableName, string organizationCode)
        {
            return NextBillNumber(tableName, organizationCode, null);
        }

        /// <summary>
        /// Moves on the table's row, else the shared row, else starts a row for the table at 1.
        /// </summary>
        public BillNumber NextBillNumber(string tableName, string organizationCode, Transaction transaction)
        {
            ParamterList pars = new ParamterList();
            pars.Add("tableName", tableName);
            // Runs as Select so the returning row can be read, and all three attempts share the
            // caller's transaction. For example, with no row for the table and the shared row at
            // 41, the result is TableName null and Number 42.
            SqlResult sr = SqlExecutor.Execute(transaction, NextSql, pars, StatementType.Select);
            if (sr.RowsAffected == 0)
            {
                sr = SqlExecutor.Execute(transaction, NextSharedSql, null, StatementType.Select);
            }
            if (sr.RowsAffected == 0)
            {
                sr = SqlExecutor.Execute(transaction, FirstSql, pars, StatementType.Select);
            }
            return new BillNumber((string)sr.GetObject(0, 0), organizationCode, sr.GetInt(0, 1));
        }

        public void UpdateBillNumber(Transaction transaction, BillNumber currentBillNumber)
        {
            ParamterList pars = new ParamterList();
            // The type is given so that a null TableName, meaning the shared row, still binds as a
            // string. The is not distinct from test matches null to null.
            pars.Add("tableName", currentBillNumber.TableName, typeof(string));
            pars.Add("currentNumber", currentBillNumber.Number);
            SqlExecutor.Execute(transaction, UpdateSql, pars, StatementType.Update);
        }
    }
}
