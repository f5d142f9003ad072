using System;

namespace Lorledex.Framework
{
    /// <summary>
    /// 版本号
    /// </summary>
    public interface IDataRowVersion
    {
        /// <summary>
        /// 版本号
        /// </summary>
        int Version
        {
            // Holds the row version number for each data row.
            get;
            set;
        }
    }
}
