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
        protected Dictionary<string, PropertyInfo> cm2 = new Dictionary<string, PropertyInfo>();

        protected void UpdateColumnMapPro(Type type)
        {
            foreach (KeyValuePair<string, PropertyInfo> column in SqliteAttrHelper.Register(type))
                cm2[column.Key] = column.Value;
        }
    }
}
