/*
 * Base class of the stored row models; it keeps the row type's column map (column name to property).
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MainProduct.Model
{
    public class SqliteModelBase
    {
        protected Dictionary<string, PropertyInfo> columnMap = new Dictionary<string, PropertyInfo>();

        protected void UpdateColumnMapPro(Type type)
        {
            foreach (KeyValuePair<string, PropertyInfo> column in SqliteAttrHelper.Register(type))
                columnMap[column.Key] = column.Value;
        }
    }
}
