using System;

namespace Lorledex.Framework
{
    /// <summary>
    /// 操作结果：成功，或错误代码、级别、信息与附带对象
    /// </summary>
    [Serializable]
    public class ResultObject
    {
        private int _errorCode = (int)DataErrorCode.OK;
        private CriticalLevel _level = CriticalLevel.Info;
        private string _message = string.Empty;
        private object _tag;

        /// <summary>
        /// False once an error of level Error has been set.
        /// </summary>
        public bool Successful
        {
            get { return _level != CriticalLevel.Error; }
        }

        public int ErrorCode
        {
            get { return _errorCode; }
        }

        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// The object the result speaks of: the refused entity, or the SqlResult of a bulk delete.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
        }

        public void SetError(int errorCode, CriticalLevel level, string message, Exception exception, object tag)
        {
            _errorCode = errorCode;
            _level = level;
            _message = message;
            _tag = tag;
        }
    }

    /// <summary>
    /// 结果级别
    /// </summary>
    public enum CriticalLevel
    {
        Info,
        Error
    }

    /// <summary>
    /// 数据操作结果代码
    /// </summary>
    public enum DataErrorCode
    {
        OK,
        DataChanged
    }
}
