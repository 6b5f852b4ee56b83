/*
 * Runs SQL on the program's local SQLite database (Global.DbPath, through
 * SystemOperate.coonSourcePath) or on a database named by a connection string. Several statements
 * can be given at once joined with "|@|" or ";", and run in one transaction. T2InSqlStr builds the
 * INSERT for a model from its properties, with the model's TableName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;

namespace BgdDown
{
    /// <summary>
    /// Every call opens its own connection and closes it before returning, except
    /// SqliteHelper.ExecuteReader, whose connection lives as long as its reader.
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// 默认连接（本地数据库）
        /// </summary>
        public static string coonSourceStr
        {
            // Read on each access, so the path in effect at call time is used.
            get { return SystemOperate.coonSourcePath; }
        }

        public static DataTable ExecuteDataTable(string sql)
        {
            return ExecuteDataTable(coonSourceStr, sql);
        }

        public static DataTable ExecuteDataTable(string conn, string sql, params SQLiteParameter[] parameters)
        {
            // Only the first result table is returned; SQL that yields no result set leaves the
            // DataSet with no tables, and indexing it throws.
            return ExecuteDataSet(conn, sql, CommandType.Text, parameters).Tables[0];
        }

        public static DataSet ExecuteDataSet(string conn, string sql, CommandType type, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                cmd.CommandType = type;
                cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // explicit Open is needed here.
                da.Fill(ds);
                return ds;
            }
        }

        public static DataSet ExecuteDataset(string conn, CommandType type, string sql, SQLiteParameter[] parameters)
        {
            // A null parameter array becomes an empty one, because AddRange does not accept null.
            return ExecuteDataSet(conn, sql, type, parameters ?? new SQLiteParameter[0]);
        }

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(coonSourceStr, sql);
        }

        public static int ExecuteNonQuery(string conn, string sql)
        {
            return ExecuteNonQuery(conn, CommandType.Text, sql);
        }

        /// <summary>
        /// 执行一条或多条（以"|@|"分隔）语句，在同一事务中
        /// </summary>
        public static int ExecuteNonQuery(string conn, CommandType type, string sql, params SQLiteParameter[] parameters)
        {
            int count = 0;
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            {
                cn.Open();
                using (SQLiteTransaction tran = cn.BeginTransaction())
                {
                    // Empty pieces are dropped, so a trailing '|@|' adds no statement. Each
                    // statement gets the same parameter set, and the affected-row counts are
                    // summed: an update of 3 rows plus an insert of 1 returns 4.
                    foreach (string statement in sql.Split(new[] { "|@|" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(statement, cn, tran))
                        {
                            cmd.CommandType = type;
                            cmd.Parameters.AddRange(parameters);
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    // Commit is reached only after every statement succeeds. An exception skips
                    // it, and disposing the uncommitted transaction rolls all the statements back.
                    tran.Commit();
                }
            }
            return count;
        }

        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(coonSourceStr, sql);
        }

        public static object ExecuteScalar(string conn, string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
            {
                cn.Open();
                cmd.Parameters.AddRange(parameters);
                object val = cmd.ExecuteScalar();
                // A NULL value becomes null, as does an empty result, so callers need to check
                // only for null.
                return val == DBNull.Value ? null : val;
            }
        }

        /// <summary>
        /// 由实体生成插入语句：表名为实体的TableName（无则为类名），列为其有值的属性
        /// </summary>
        public static string T2InSqlStr<T>(T model)
        {
            // The table name comes from TableName for SqliteModelBase models and from typeof(T)
            // otherwise. Properties are also read from typeof(T), so a derived object passed as
            // its base type writes only the base properties.
            string table = model is SqliteModelBase ? (model as SqliteModelBase).TableName : typeof(T).Name;
            List<string> cols = new List<string>();
            List<string> vals = new List<string>();
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Skipped: properties that are not both readable and writable, indexers, TableName
                // itself, names already taken case-insensitively (the first one found wins),
                // nulls, and values other than strings, Guids, primitives, decimals and DateTimes,
                // so enums and nested objects are left out.
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.Name == "TableName") continue;
                if (cols.Contains(p.Name, StringComparer.OrdinalIgnoreCase)) continue;
                object value = p.GetValue(model, null);
                if (value == null || !(value is string || value is Guid || value.GetType().IsPrimitive || value is decimal || value is DateTime)) continue;
                cols.Add(p.Name);
                // Every value is written as quoted text with its single quotes doubled, using
                // Convert.ToString in the current culture: Name "O'Neil" and Qty 3 give
                // values('O''Neil','3'), and a bool gives 'True'.
                vals.Add("'" + Convert.ToString(value).Replace("'", "''") + "'");
            }
            return string.Format("insert into {0}({1}) values({2})", table, string.Join(",", cols), string.Join(",", vals));
        }

        /// <summary>
        /// 指定连接上的简单执行器
        /// </summary>
        public class SqliteHelper
        {
            private readonly string conn;

            public SqliteHelper(string conn)
            {
                this.conn = conn;
            }

            public int ExecuteSql(string sql)
            {
                // Runs through the transactional ExecuteNonQuery, so statements joined with '|@|'
                // commit together.
                return ExecuteNonQuery(conn, sql);
            }

            public SQLiteDataReader ExecuteReader(string sql)
            {
                SQLiteConnection cn = new SQLiteConnection(conn);
                cn.Open();
                // CloseConnection ties the connection to the reader: disposing the reader closes
                // the connection, and a reader that is never closed keeps it open.
                return new SQLiteCommand(sql, cn).ExecuteReader(CommandBehavior.CloseConnection);
            }
        }
    }
}
