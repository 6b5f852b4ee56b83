/*
 * SQL Server access of the inventory viewer frmEmsCk_Sub (stored procedures and queries on the
 * database of the 数据库连接 setting) and its attachment handling in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using MainProduct.Model;
using ValbeRex.Common;

namespace MainProduct.Evritro
{
    /// <summary>
    /// A named SQL parameter.
    /// </summary>
    public class SqlPramInfo
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public SqlPramInfo(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    public static class CommonBusiness
    {
        /// <summary>
        /// The connection set in 数据库连接 (Global.SQLConnStr), else the SqlServerConnStr setting.
        /// </summary>
        public static string ConnectionString
        {
            get { return string.IsNullOrEmpty(Global.SQLConnStr) ? ConfigHelper.GetValue("SqlServerConnStr") : Global.SQLConnStr; }
        }

        private static DataSet Fill(string text, CommandType type, List<SqlPramInfo> pars)
        {
            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(text, cn) { CommandType = type })
            {
                if (pars != null)
                    foreach (SqlPramInfo p in pars)
                        cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        public static DataTable ExecSP(string procName, List<SqlPramInfo> pars)
        {
            return Fill(procName, CommandType.StoredProcedure, pars).Tables[0];
        }

        public static DataSet ExecProc(string procName, List<SqlPramInfo> pars)
        {
            return Fill(procName, CommandType.StoredProcedure, pars);
        }

        public static DataTable ExecSQLForDataTable(string sql, List<SqlPramInfo> pars = null)
        {
            return Fill(sql, CommandType.Text, pars).Tables[0];
        }

        public static string getTempDir()
        {
            return Path.GetTempPath();
        }

        /// <summary>
        /// Whether the attachment file is in the temp folder.
        /// </summary>
        public static bool CheckFileExists(string fmt, string fileName)
        {
            return File.Exists(getTempDir() + fileName);
        }

        public static void ShowAttachment(string fileName)
        {
            Process.Start(fileName);
        }
    }

    public static class Util_DataConvert
    {
        /// <summary>
        /// The first table of the set, or null when it has none.
        /// </summary>
        public static DataTable ConvertToDT(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }

    public static class ObjectExtensions
    {
        /// <summary>
        /// The value as text; null and DBNull give "".
        /// </summary>
        public static string ToStr(this object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }
    }
}
