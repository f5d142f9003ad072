/*
 * An exception that carries an integer error code, such as a FrameworkErrorCode value, which
 * survives serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Lorledex.Framework
{
    /// <summary>
    /// 框架异常，带错误代码（见FrameworkErrorCode）
    /// </summary>
    [Serializable]
    public class FrameworkException : Exception
    {
        private readonly int _errorCode;

        public FrameworkException(int errorCode, string message)
            : base(message)
        {
            _errorCode = errorCode;
        }

        protected FrameworkException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key read here must match the one GetObjectData writes, or deserializing fails.
            _errorCode = info.GetInt32("ErrorCode");
        }

        public int ErrorCode
        {
            get { return _errorCode; }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Writes the code next to the base exception's data, under the key the serialization
            // constructor reads.
            info.AddValue("ErrorCode", _errorCode);
        }
    }

    /// <summary>
    /// 框架错误代码
    /// </summary>
    public enum FrameworkErrorCode
    {
        NoDeleteFilter = 1
    }
}
