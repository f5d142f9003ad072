/*
 * Counterpart of the bill-number applicant contract in which both NextBillNumber overloads also
 * take a table name, so one factory can serve requests for many tables.
 */
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 缺省的应用新单号的工厂类。
    /// </summary>
    public interface IBillNumberFactory
    {
        /// <summary>
        /// 假设在T_BillNumber表中定义了一条记录指定TableName为null
        /// 则不管那张表的请求号码，其单号都将在该条记录上进行增加。
        /// </summary>
        /// <param name="organizationCode"></param>
        /// <returns></returns>
        BillNumber NextBillNumber(string tableName, string organizationCode);

        BillNumber NextBillNumber(string tableName, string organizationCode, Transaction transaction);

        /// <summary>
        /// Unlike the next-number calls, the update takes no table name, only the transaction and
        /// the BillNumber.
        /// </summary>
        void UpdateBillNumber(Transaction transaction, BillNumber currentBillNumber);
    }
}
