/*
 * Attribute holding a column name in Column.
 */
using System;

namespace BgdDown
{
    /// <summary>
    /// 获取列名
    /// </summary>
    public class ColumnAttribute : Attribute
    {
        private string column;

        public string Column
        {
            get { return column; }
            set { column = value; }
        }

        /// <summary>
        /// Leaves Column null until it is assigned.
        /// </summary>
        public ColumnAttribute()
        {
        }

        public ColumnAttribute(string column)
        {
            this.Column = column;
        }
    }
}
