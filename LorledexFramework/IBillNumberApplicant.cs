/*
 * Declares how a caller gets the next BillNumber for an organization code without naming a table,
 * and how it updates a current BillNumber inside a given transaction.
 */
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 用于应用单号类。
    /// </summary>
    public interface IBillNumberApplicant
    {
        /// <summary>
        /// 假设在T_BillNumber表中定义了一条记录指定TableName为null
        /// 则不管那张表的请求号码，其单号都将在该条记录上进行增加。
        /// </summary>
        /// <param name="organizationCode"></param>
        /// <returns></returns>
        BillNumber NextBillNumber(string organizationCode);

        /// <summary>
        /// Same request as above, but made inside the caller's Transaction.
        /// </summary>
        BillNumber NextBillNumber(string organizationCode, Transaction transaction);

        void UpdateBillNumber(Transaction transaction, BillNumber currentBillNumber);
    }
}
