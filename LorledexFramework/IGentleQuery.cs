/*
 * Per-type query contract around one resettable SqlBuilder whose query can be returned as
 * SqlResult, DataSet, DataView or a typed IList.
 */
using System.Collections.Generic;
using Castle.Windsor;
using Gentle.Framework;
using System.Data;

namespace Lorledex.Framework
{
    /// <summary>
    /// 实体类查询接口
    /// </summary>
    public interface IGentleQuery<T>
    {
        SqlBuilder Builder
        {
            get;
        }
        void ClearBuilder();
        SqlResult QuerySqlResult();

        DataSet QueryDataSet();
        DataView QueryDataView();
        IList<T> QueryList();
    }
}
