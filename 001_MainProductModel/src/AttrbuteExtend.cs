/*
 * Builds SQL text from reflection metadata on model types. Table names, the WriteTable flag and
 * the read order come from the type's TableAttribute, included properties from ColumnAttribute
 * (less those whose SqlAttribute says "NO"), and column names from ColumnAttribute through GetColumnName. Insert statements use named parameters
 * "@column", so the caller binds values under those same names. Delete and select statements place
 * their inputs straight into the text. GetSql reads the SqlAttribute text attached to an enum
 * member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;

namespace MainProduct.Model
{
    /// <summary>
    /// 扩展方法用于生成指定的sql语句，此功能类似与DAL的功能
    /// </summary>
    public static class AttrbuteExtend
    {
        public static string GetInsertSql<T>(this T obj, string tableName ="") where T : SqliteModelBase
        {
            StringBuilder columnNames = new StringBuilder();
            StringBuilder values = new StringBuilder();
            Type objT = typeof(T);
            if (string.IsNullOrEmpty(tableName))
            {
                //查找与当前类型对应的数据库表的映射名称
                TableAttribute tableAttr = (TableAttribute)objT.GetCustomAttributes(typeof(TableAttribute), true)[0];
                //利用override的方式，可以指明obj类型中没有WriteTable属性的子类使用base中的属性值进行设置
                if (tableAttr.WriteTable)
                    tableName = tableAttr.Name;
                else
                    return "";
            }
            //生成插入语句
            PropertyInfo[] pis = objT.GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                ColumnAttribute columnAttr = (ColumnAttribute)pi.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault();
                SqlAttribute sqlAttr = (SqlAttribute)pi.GetCustomAttributes(typeof(SqlAttribute), true).FirstOrDefault();
                // Properties without a ColumnAttribute are left out, as are those whose SqlAttribute
                // text is "NO" in any letter case.
                if (columnAttr != null && (sqlAttr == null || !sqlAttr.Sql.ToUpper().Equals("NO")))
                {
                    string column = pi.GetColumnName();
                    columnNames.Append(",");
                    columnNames.Append(column);
                    values.Append(",");
                    values.AppendFormat("@{0}", column);
                }
            }
            // Every column was appended with a leading comma, so the first character of each list
            // is dropped.
            columnNames = columnNames.Remove(0, 1);
            values = values.Remove(0, 1);
            return string.Format(@"REPLACE INTO {0} ({1}) VALUES ({2});", tableName, columnNames, values);
        }
        public static string GetDeleteByIdSql(this Type objT, List<string> idList)
        {
            StringBuilder deleteBuilder = new StringBuilder();
            foreach (string id in idList)
            {
                // Ids are written as given and joined by commas: ["3","7"] gives "map_id in
                // (3,7)".
                deleteBuilder.AppendFormat("{0},", id);
            }
            if (deleteBuilder.Length > 0)
                deleteBuilder.Remove(deleteBuilder.Length - 1, 1);
            TableAttribute tableAttr = (TableAttribute)objT.GetCustomAttributes(typeof(TableAttribute), true)[0];
            return string.Format("delete from {0} where map_id in ({1});", tableAttr.Name, deleteBuilder.ToString());
        }
        public static string GetDeleteByWhere(this Type objT, string where)
        {
            TableAttribute tableAttr = (TableAttribute)objT.GetCustomAttributes(typeof(TableAttribute), true)[0];
            return string.Format("delete from {0} where {1};", tableAttr.Name, where);
        }

        public static string GetSelectSql(this Type objT)
        {
            TableAttribute tableAttr = (TableAttribute)objT.GetCustomAttributes(typeof(TableAttribute), true)[0];
             // Whatever ReadOrder holds is appended unchanged after the table name.
             return string.Format("select * from {0} {1}", tableAttr.Name, tableAttr.ReadOrder);
        }

        public static string GetColumnName(this PropertyInfo propertyInfo) {
            ColumnAttribute columnAttr = (ColumnAttribute)propertyInfo.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault();
            if (columnAttr != null && !string.IsNullOrEmpty(columnAttr.Column))
                return columnAttr.Column;
            else {
                return propertyInfo.Name;
            }
        }

        public static string GetSql(this Enum obj)
        {
            // A value that is not a single declared member, such as combined flags, has no
            // matching field, so an empty string is returned.
            FieldInfo field = obj.GetType().GetField(obj.ToString());
            if(field !=null && field.IsDefined(typeof(SqlAttribute),true)){
                SqlAttribute sqlAttr = field.GetCustomAttributes(typeof(SqlAttribute), true)[0] as SqlAttribute;
                return sqlAttr.Sql;
            }
            return "";
        }
    }
}
