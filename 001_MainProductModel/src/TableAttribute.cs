/*
 * Class-level attribute that subclasses also carry; WriteTable defaults to true, ReadOrder to an
 * empty string and Name to null.
 */
using System;

namespace MainProduct.Model
{
    /// <summary>
    /// 标识模型对应的数据库表：表名、是否写入、读取排序
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : System.Attribute
    {
        public string Name { get; set; }
        public bool WriteTable { get; set; } = true;
        public string ReadOrder { get; set; } = "";
    }
}
