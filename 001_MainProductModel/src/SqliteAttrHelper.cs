/*
 * Caches, for each model type, which public property holds each column. The first Register call
 * for a type scans its properties for ColumnAttribute and stores the map in a shared dictionary;
 * later calls return that same map.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MainProduct.Model
{
    /// <summary>
    /// 缓存模型的列映射（列名 → 属性），由模型的静态构造函数注册
    /// </summary>
    public static class SqliteAttrHelper
    {
        private static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> columnMaps = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        public static void Register<T>() where T : SqliteModelBase
        {
            Register(typeof(T));
        }

        internal static Dictionary<string, PropertyInfo> Register(Type type)
        {
            // The lock covers both the lookup and the insert, so two first calls racing on one
            // type still build only one map.
            lock (columnMaps)
            {
                Dictionary<string, PropertyInfo> map;
                if (!columnMaps.TryGetValue(type, out map))
                {
                    map = new Dictionary<string, PropertyInfo>();
                    foreach (PropertyInfo pi in type.GetProperties())
                    {
                        // The indexer assignment below means two properties with the same column
                        // name do not throw; the one enumerated later wins.
                        if (pi.IsDefined(typeof(ColumnAttribute), true))
                            map[pi.GetColumnName()] = pi;
                    }
                    columnMaps[type] = map;
                }
                return map;
            }
        }
    }
}
