/*
 * The helpers DataOperate is written against: connection strings of the local database and of the
 * tax-refund databases (paths in config.ini), the supplier version in Sys_Config, quoted IN lists
 * and model mapping (BaseModelHelper), field access by name (PublicValue), text splitting (Tools),
 * the log (loger) and row/model extensions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using BgdCommon;
using Newtonsoft.Json;

namespace BgdDown
{
    public class SystemOperate
    {
        /// <summary>
        /// One shared instance serves the instance methods below, which read config.ini each time
        /// they are called.
        /// </summary>
        public static readonly SystemOperate instance = new SystemOperate();

        /// <summary>
        /// 本地数据库连接
        /// </summary>
        public static string coonSourcePath
        {
            // Rebuilt from Global.DbPath on each read, so it follows any later change to that
            // path.
            get { return "Data Source=" + Global.DbPath; }
        }

        public string ReadTdliFpjkdbCoonSourceStr()
        {
            // Reads the TdliFpjkdb key from config.ini. The same pattern with a different key
            // gives the Henan and BridaNix connection strings below.
            return "Data Source=" + ConfigCodes.Ini.ReadString(null, "TdliFpjkdb", "");
        }

        public string ReadTdliHenanFpjkdbCoonSourceStr()
        {
            return "Data Source=" + ConfigCodes.Ini.ReadString(null, "TdliHenanFpjkdb", "");
        }

        public string ReadTdliBridaNixFpjkdbCoonSourceStr()
        {
            return "Data Source=" + ConfigCodes.Ini.ReadString(null, "TdliBridaNixFpjkdb", "");
        }
    }

    public class CommonDataOper
    {
        public static string coonSourceStr
        {
            // Delegates to SystemOperate.coonSourcePath, so both names always open the same local
            // database.
            get { return SystemOperate.coonSourcePath; }
        }

        /// <summary>
        /// 记录供应商资料版本
        /// </summary>
        public static void UpdateGysVersion(int version)
        {
            // This only updates an existing GysVersion row. If that row is absent, no row changes
            // and no row is inserted. The version is stored as text.
            SQLiteHelper.ExecuteNonQuery(coonSourceStr, CommandType.Text, "update Sys_Config set value = @value where name = 'GysVersion'", new SQLiteParameter("@value", version.ToString()));
        }
    }

    public class BaseModelHelper
    {
        /// <summary>
        /// 'a','b' 形式的IN列表
        /// </summary>
        public static string StrListToStr(IEnumerable list)
        {
            // Each item is quoted and its single quotes are doubled. ["a", "O'Neil"] gives
            // 'a','O''Neil', a null item gives '', and an empty list gives "".
            return string.Join(",", list.Cast<object>().Select(o => "'" + Convert.ToString(o).Replace("'", "''") + "'"));
        }

        /// <summary>
        /// 按字段计数的SQL片段
        /// </summary>
        public static string GetCountCase(string fieldName)
        {
            return "count(distinct " + fieldName + ")";
        }

        public static SqliteModelBase GetT<T>()
        {
            // Passing through object allows the cast from an unconstrained T. A T that does not
            // derive from SqliteModelBase throws InvalidCastException here.
            return (SqliteModelBase)(object)Activator.CreateInstance<T>();
        }

        /// <summary>
        /// 以同名列填充实体属性
        /// </summary>
        public static object GetModelFromReader(object m, DataRow row)
        {
            foreach (PropertyInfo p in m.GetType().GetProperties())
            {
                // A property is skipped when it is read-only, has no column of the same name, or
                // that column holds DBNull; those properties keep their current values.
                if (!p.CanWrite || !row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object v = row[p.Name];
                // Nullable types are unwrapped first, so a long 5 in the row fills an int?
                // property as 5. Guid is parsed from text because Convert.ChangeType does not
                // convert to Guid.
                p.SetValue(m, t == typeof(Guid) ? Guid.Parse(v.ToString()) : Convert.ChangeType(v, t), null);
            }
            return m;
        }
    }

    public class PublicValue
    {
        /// <summary>
        /// 取对象中名为field的属性值（不区分大小写），没有为空串
        /// </summary>
        public static string getCkddStr(string field, object obj)
        {
            if (obj == null) return "";
            // The property is matched by name ignoring case, so "Bgd_No" finds bgd_no. A missing
            // property, a null object or a null value all give "".
            PropertyInfo p = obj.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return p == null ? "" : Convert.ToString(p.GetValue(obj, null));
        }
    }

    public class Tools
    {
        /// <summary>
        /// 以"|"分隔的文本中第index项，没有为空串
        /// </summary>
        public static string arrToString(string str, int index)
        {
            return arrToString((str ?? "").Split('|'), index);
        }

        public static string arrToString(string[] arr, int index)
        {
            // Items are trimmed, so arrToString("a| b |c", 1) gives "b". An index past the end
            // gives "".
            return arr != null && index < arr.Length ? arr[index].Trim() : "";
        }

        public static double ToDouble(string s)
        {
            double d;
            // TryParse follows the current culture. Null or unparsable text gives 0 instead of
            // throwing.
            return double.TryParse(s, out d) ? d : 0;
        }
    }

    public class loger
    {
        public static void info(string msg)
        {
            ErrLog.AddLog(msg);
        }

        public static void err(Exception ex)
        {
            // ex.ToString() logs the type, message and stack trace, including inner exceptions.
            ErrLog.AddLog(ex.ToString());
        }
    }

    public static class DataExtend
    {
        /// <summary>
        /// This applies to any IEnumerable and runs the action on each item in order. On a
        /// List&lt;T&gt;, the list's own ForEach instance method is chosen over this extension.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> list, Action<T> action)
        {
            foreach (T item in list)
                action(item);
        }

        /// <summary>
        /// 复制同名属性到新的T
        /// </summary>
        public static T GetT<T>(this object obj) where T : new()
        {
            T t = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                PropertyInfo s = obj.GetType().GetProperty(p.Name);
                // A value is copied only when the target is writable, the source property exists
                // by exact name and is readable and is not an indexer, and the types are
                // assignable. An int source fills an object target but not a long one, so the long
                // property keeps its default.
                if (p.CanWrite && s != null && s.CanRead && p.PropertyType.IsAssignableFrom(s.PropertyType) && s.GetIndexParameters().Length == 0)
                    p.SetValue(t, s.GetValue(obj, null), null);
            }
            return t;
        }
    }
}

namespace DaltatraHelper.Business.ChinaTax
{
    public class PublicValue
    {
        /// <summary>
        /// 出口清单：报关单的商品行
        /// </summary>
        public static DataTable getCkQdd(string bgd_no)
        {
            // The query is parameterised by bgd_no; a declaration with no goods lines gives an
            // empty table. The table is named ckqdd for those who read it by name.
            DataTable dt = BgdDown.SQLiteHelper.ExecuteDataTable(BgdDown.SQLiteHelper.coonSourceStr, "select * from T_CkbgdSub_Info where bgd_no = @bgd_no", new SQLiteParameter("@bgd_no", bgd_no));
            dt.TableName = "ckqdd";
            return dt;
        }
    }
}

namespace DaltatraHelper.Common
{
    public class LogHelper
    {
        public static string ExceptionToString(object obj)
        {
            // Serialises any object to JSON text.
            return JsonConvert.SerializeObject(obj);
        }
    }
}
