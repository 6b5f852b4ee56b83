/*
 * Attribute holding text: GetInsertSql skips properties whose text is "NO" in any case, and GetSql
 * returns it for enum members.
 */
using System;

namespace MainProduct.Model
{
    /// <summary>
    /// 该属性主要用于标识该属性是否要插入到数据库中，“NO”代表不要插入到数据库中
    /// </summary>
    public partial class SqlAttribute:System.Attribute 
    {
        //sql表述属性
        private string sql;
        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public SqlAttribute(string sql)
        {
            this.sql = sql;
        }
    }
}
