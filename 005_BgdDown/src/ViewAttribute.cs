/*
 * Declares three attributes for report metadata. Each can be applied only to fields, at most once
 * per field, and is not inherited. ReportTypeAttribute carries a title, a field name, a display
 * name, a row count and a sub flag. SqlAttribute carries SQL text, and TransColumnAttribute a
 * column string.
 */
using Newtonsoft.Json.Linq;
using System;

namespace BgdDown
{
    /// <summary>
    /// ReportTypeAttribute 用于一些列的标志 如验估对象大类
    /// </summary>
    [AttributeUsage(AttributeTargets.Field,Inherited = false,AllowMultiple = false )]
    public sealed class ReportTypeAttribute : Attribute
    {
        public string Title { get; private set; }

        public string FieldName { get; private set; }

        public string FieldCnName { get; private set; }

        public int TopCount { get; private set; }

        /// <summary>
        /// This is the only ReportTypeAttribute property with a public setter. It is false when the
        /// constructor's last argument is left out.
        /// </summary>
        public bool IsSub { get; set; }

        public ReportTypeAttribute(string title, string fieldName, string fieldCnName, int topCount = -1, bool isSub = false)
        {
            Title = title;
            FieldName = fieldName;
            FieldCnName = fieldCnName;
            TopCount = topCount;
            IsSub = isSub;
        }
    }
    /// <summary>
    /// Attribute 用于一类的属性 如验估对象大类报表的具体sql
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class SqlAttribute : Attribute
    {
        public string Sql { get; set; }

        /// <summary>
        /// Stores the SQL text exactly as given, with no checking.
        /// </summary>
        public SqlAttribute(string sql)
        {
            Sql = sql;
        }
    }
    /// <summary>
    /// Attribute 用于一类的属性 如报表的转换列
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class TransColumnAttribute : Attribute
    {
        public string Column { get; set; }

        /// <summary>
        /// The whole argument string is kept as a single Column value.
        /// </summary>
        public TransColumnAttribute(string columns)
        {
            Column = columns;
        }
    }
}
