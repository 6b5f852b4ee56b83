/*
 * Describes a local table and its columns. Table_Column records one column's table, name, local
 * type tag and length, and translates the tag to a SQL Server type. Table holds a name, a column
 * list and column SQL text, and derives the server table name from the local one by prefix
 * rewriting. Neither class fills or checks its list.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public class Table_Column : SqliteModelBase
    {
        private string _TabName;
        private string _ColName;
        private string _ColType;
        private int _ColLen;

        /// <summary>
        /// 表名
        /// </summary>
        [Column]
        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }

        /// <summary>
        /// 列名
        /// </summary>
        [Column]
        public string ColName
        {
            get { return _ColName; }
            set { _ColName = value; }
        }

        /// <summary>
        /// sqlite列类型
        /// </summary>
        [Column]
        public string ColType
        {
            get { return _ColType; }
            set { _ColType = value; }
        }

        /// <summary>
        /// 列长度，字符类型有效
        /// </summary>
        [Column]
        public int ColLen
        {
            get { return _ColLen; }
            set { _ColLen = value; }
        }

        /// <summary>
        /// sqlserver列类型
        /// </summary>
        public string SqlServerType
        {
            get
            {
                // Maps the local type tag to a SQL Server type: string and string_long both give
                // varchar, so any difference between them must come from ColLen; string_longest
                // gives text. The match is exact and case-sensitive.
                switch (ColType)
                {
                    case "string":
                        return "varchar";
                    case "string_long":
                        return "varchar";
                    case "string_longest":
                        return "text";
                    case "decimal":
                        return "decimal";
                    case "big_int":
                        return "bigint";
                    case "int":
                        return "int";
                    case "datetime":
                        return "datetime";
                }
                // Any other tag, including null or a differently cased one such as "Int", ends
                // here with an exception naming the tag.
                throw new Exception("未知列类型:" + ColType);
            }
        }
    }

    public partial class Table
    {
        private string _Name;
        private string _Remark;
        private List<Table_Column> _ColumnList;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string SqliteName
        {
            get
            {
                return this.Name;
            }
        }

        public string SqlServerName
        {
            get
            {
                return GetSqlTableName(this.SqliteName);
            }
        }

        private string GetSqlTableName(string sqliteTableName)
        {
            // Only the first matching prefix is replaced, e.g. t_djbsc_Head becomes
            // t_djbsb_SmsComHead and t_djbdj_Head becomes t_djbsb_Head; other names pass through
            // unchanged. A null Name throws here before any check.
            if (sqliteTableName.StartsWith("t_djbsc_"))
                return "t_djbsb_SmsCom" + sqliteTableName.Substring("t_djbsc_".Length);

            if (sqliteTableName.StartsWith("t_djbdj_"))
                return "t_djbsb_" + sqliteTableName.Substring("t_djbdj_".Length);

            return sqliteTableName;
        }

        public string ColumnSQL { get; set; }

        public List<Table_Column> ColumnList
        {
            get { return _ColumnList; }
            set { _ColumnList = value; }
        }
    }
}
