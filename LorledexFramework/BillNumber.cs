using System;

namespace Lorledex.Framework
{
    /// <summary>
    /// 单号：机构代码加上T_BillNumber中某条记录的当前号码
    /// </summary>
    [Serializable]
    public class BillNumber
    {
        private readonly string _tableName;
        private readonly string _organizationCode;
        private readonly int _number;

        /// <summary>
        /// tableName: the T_BillNumber row the number came from, null for the row that serves every table.
        /// </summary>
        public BillNumber(string tableName, string organizationCode, int number)
        {
            _tableName = tableName;
            _organizationCode = organizationCode;
            _number = number;
        }

        public string TableName
        {
            get { return _tableName; }
        }

        public string OrganizationCode
        {
            get { return _organizationCode; }
        }

        public int Number
        {
            get { return _number; }
        }

        /// <summary>
        /// The bill number as a bill carries it.
        /// </summary>
        public override string ToString()
        {
            return _organizationCode + _number;
        }
    }
}
