/*
 * Table-keyed counterpart of the Lid applicant contract: every method takes the table name first,
 * and the integer NextLid overloads come with and without a caller Transaction.
 */
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 缺省的应用新序列号的工厂类。
    /// </summary>
    public interface ILidFactory
    {
        string NextCode(string tableName, string prefix, int length);

        string NextCode(string tableName, int length);

        string NextCode(string tableName);

        int NextLid(string tableName);
        int NextLid(string tableName, out int increment);
        int NextLid(string tableName, Transaction transaction);
        int NextLid(string tableName, Transaction transaction, out int increment);
        /// <summary>
        /// Only the update requires a transaction; no transaction-free overload is declared for it.
        /// </summary>
        void UpdateLid(string tableName, Transaction transaction, int currentLid);
    }
}
