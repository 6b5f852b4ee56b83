/*
 * Extension methods that turn SqliteModelBase objects, model types, properties and enum values
 * into SQL text or column names. As written, each method returns null, so any caller that builds
 * or runs a statement from them receives null.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using BgdOperate;

namespace BgdDown
{
    public static class AttrbuteExtend
    {
        /// <summary>
        /// 获取sql的insert语句
        /// </summary>
        public static string GetInsertSql<T>(this T obj) where T : SqliteModelBase
        {
            return null;
        }

        /// <summary>
        /// idList holds the identifiers to delete; the body does not read it.
        /// </summary>
        public static string GetDeleteByIdSql(this Type objT,List<string> idList)
            
        {
            
            return null;
        }

        public static string GetSelectSql(this Type objT)
        {
            return null;
        }

        /// <summary>
        /// 获取属性的Column名称
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <returns></returns>
        public static string GetColumnName(this PropertyInfo propertyInfo)
        {
            return null;
        }

        /// <summary>
        /// 获取枚举的Sql名称
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetSql(this Enum obj)
        {
            return null;
        }
    }
}
