/*
 * Holds one column comparison for a query, made of the field, the operator and the value, and adds
 * it as a constraint to a Gentle SqlBuilder in AddFilter.
 */
using System;
using Gentle.Framework;

namespace Lorledex.Framework
{
    /// <summary>
    /// 查询条件：一列与一个值的比较，值以参数传入
    /// </summary>
    [Serializable]
    public class Filter
    {
        private readonly string _fieldName;
        private readonly Operator _operator;
        private readonly object _value;

        /// <summary>
        /// fieldName: the column (or the entity's field) compared with value.
        /// </summary>
        public Filter(string fieldName, object value)
            : this(fieldName, Operator.Equals, value)
        {
        }

        public Filter(string fieldName, Operator op, object value)
        {
            _fieldName = fieldName;
            _operator = op;
            _value = value;
        }

        /// <summary>
        /// The filter's fields are readonly, so the same filter can be added to several builders.
        /// </summary>
        public void AddFilter(SqlBuilder sb)
        {
            sb.AddConstraint(_operator, _fieldName, _value);
        }
    }
}
