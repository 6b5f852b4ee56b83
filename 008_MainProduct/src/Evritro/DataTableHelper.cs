/*
 * Maps a model type to its local table (the type's own name, key column ID) and copies a DataRow
 * into a model: each settable property takes the value of the column of the same name, converted
 * to the property's type; missing columns and nulls leave the property as it was.
 */
using System;
using System.Data;
using System.Reflection;
using MainProduct.Model;

namespace MainProduct.Evritro
{
    public static class DataTableHelper
    {
        public static string GetTableName<T>() where T : SqliteModelBase
        {
            return typeof(T).Name;
        }

        public static string GetTableKeyWithTableName<T>() where T : SqliteModelBase
        {
            return GetTableName<T>() + ".ID";
        }

        public static void DataRowToModel<T>(T t, DataRow dr) where T : SqliteModelBase
        {
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                if (!pi.CanWrite || !dr.Table.Columns.Contains(pi.Name) || dr[pi.Name] is DBNull)
                    continue;
                Type type = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                pi.SetValue(t, type == typeof(string) ? dr[pi.Name].ToString() : Convert.ChangeType(dr[pi.Name], type), null);
            }
        }
    }
}
