/*
 * Hands out per-table sequence numbers kept in T_Lid. One upsert statement either creates the
 * table's row at 1 or adds one to it, and returns the new value. NextCode formats that number as
 * text, and UpdateLid sets a table's counter to a chosen value.
 */
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 缺省的序列号工厂：每张表的当前序列号保存在T_Lid表中
    /// </summary>
    public class LidFactory : ILidFactory
    {
        /// <summary>
        /// Moves the table's counter on by one (a table without a row starts at 1) and returns it.
        /// </summary>
        private const string NextLidSql = "insert into T_Lid (TableName, CurrentLid) values (@tableName, 1) "
            + "on conflict (TableName) do update set CurrentLid = T_Lid.CurrentLid + 1 returning CurrentLid";

        /// <summary>
        /// Sets the counter outright, creating the row when the table has none.
        /// </summary>
        private const string UpdateLidSql = "insert into T_Lid (TableName, CurrentLid) values (@tableName, @currentLid) "
            + "on conflict (TableName) do update set CurrentLid = @currentLid";

        /// <summary>
        /// prefix followed by the table's next lid, padded with zeros to length.
        /// </summary>
        public string NextCode(string tableName, string prefix, int length)
        {
            // For example, prefix PO, length 8 and lid 42 give PO000042. PadLeft never cuts, so a
            // longer number makes a longer code, and a length below the prefix length throws.
            return prefix + NextLid(tableName).ToString().PadLeft(length - prefix.Length, '0');
        }

        public string NextCode(string tableName, int length)
        {
            return NextCode(tableName, string.Empty, length);
        }

        public string NextCode(string tableName)
        {
            return NextLid(tableName).ToString();
        }

        public int NextLid(string tableName)
        {
            return NextLid(tableName, null);
        }

        public int NextLid(string tableName, out int increment)
        {
            return NextLid(tableName, null, out increment);
        }

        public int NextLid(string tableName, Transaction transaction)
        {
            int increment;
            return NextLid(tableName, transaction, out increment);
        }

        public int NextLid(string tableName, Transaction transaction, out int increment)
        {
            ParamterList pars = new ParamterList();
            pars.Add("tableName", tableName);
            // This factory always steps by one.
            increment = 1;
            // The counter moves in the same statement that reads it, with no separate select.
            return SqlExecutor.Execute(transaction, NextLidSql, pars, StatementType.Select).GetInt(0, 0);
        }

        public void UpdateLid(string tableName, Transaction transaction, int currentLid)
        {
            ParamterList pars = new ParamterList();
            pars.Add("tableName", tableName);
            pars.Add("currentLid", currentLid);
            SqlExecutor.Execute(transaction, UpdateLidSql, pars, StatementType.Insert);
        }
    }
}
