/*
 * Per-type counting contract: a resettable SqlBuilder, its raw SqlResult, and the Count.
 */
using Castle.Windsor;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 实体类统计接口
    /// </summary>
    public interface IGentleCounter<T>
    {
        SqlBuilder Builder
        {
            get;
        }
        void ClearBuilder();
        SqlResult QuerySqlResult();

        int Count { get;}
    }
}
