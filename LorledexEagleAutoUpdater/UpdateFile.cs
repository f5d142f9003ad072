/*
 * Holds the name of one file to update, as read from a File element's Name attribute.
 */
using System;

namespace Lorledex.Eagle.AutoUpdater
{
    /// <summary>
    /// 版本控制文件中的一个更新文件
    /// </summary>
    public class UpdateFile
    {
        string _name;

        public UpdateFile(string name)
        {
            _name = name;
        }

        /// <summary>
        /// 获取文件名（相对程序文件夹的路径）
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
    }
}
