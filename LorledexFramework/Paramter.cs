/*
 * A named SQL parameter with its value and the type it binds as. GetStatement declares each
 * parameter by its ValueType before setting the value.
 */
using System;

namespace Lorledex.Framework
{
    /// <summary>
    /// SQL参数：名称、值与类型
    /// </summary>
    [Serializable]
    public class Paramter
    {
        private readonly string _name;
        private readonly object _value;
        private readonly Type _valueType;

        /// <summary>
        /// The type is taken from the value (object for null).
        /// </summary>
        public Paramter(string name, object value)
            : this(name, value, value == null ? typeof(object) : value.GetType())
        {
        }

        /// <summary>
        /// Passing the type matters for null values, which the shorter constructor would type as
        /// object. UpdateBillNumber relies on this for a null table name.
        /// </summary>
        public Paramter(string name, object value, Type valueType)
        {
            _name = name;
            _value = value;
            _valueType = valueType;
        }

        public string Name
        {
            get { return _name; }
        }

        public object Value
        {
            get { return _value; }
        }

        public Type ValueType
        {
            get { return _valueType; }
        }
    }
}
