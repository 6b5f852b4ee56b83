/*
 * Reads, inserts and deletes SQL Server rows for SqliteModelBase types, using each type's class
 * name as the table name. Every method uses the connection string stored by SetConnStr, so that
 * call must come first. Reads fill a DataTable and map its columns onto same-named properties of
 * new objects. Deletes report success as at least one affected row.
 */
using MainProduct.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;

namespace MainProduct.DAL
{
    /// <summary>
    /// 当前存储的开票数据库,只作缓存使用
    /// </summary>
    public partial class DBContext : BaseDAL
    {
        /// <summary>
        /// Stores the string in the inherited field that every query in this class reads.
        /// </summary>
        public void SetConnStr(string connStr)
        {
            coonSourceStr = connStr;
        }      

        /// <summary>
        /// 获取数据集合
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public List<T> GetTList<T>(string where = "") where T : SqliteModelBase
        {
            Type _type = typeof(T);
            // The where text is appended verbatim and needs its own WHERE keyword: for type
            // Invoice and "where Id = 5" this runs "select top 50000 * from Invoice where Id = 5".
            DataTable dt = SQLServerHelper.ExecuteDataSet(coonSourceStr, String.Format(@"select top 50000 * from {0} {1} ", _type.Name, where)).Tables[0];
            return this.DataTableToList<T>(dt);
        }


        /// <summary>  
        /// 一个dt转换成一个实体
        /// </summary>  
        /// <param name="datatable">datatable</param>  
        /// <returns></returns>  
        public List<T> DataTableToList<T>(DataTable dt)
            where T : SqliteModelBase
        {
            Type _type = typeof(T);
            List<T> target = new List<T>();
            PropertyInfo[] propertys = _type.GetProperties();
            foreach (DataRow dr in dt.Rows)
            {
                T t = Activator.CreateInstance<T>();
                foreach (PropertyInfo pi in propertys)
                {
                    object value = null;
                    // A property with no matching column still reaches SetValue below, with a null
                    // value.
                    if (dr.Table.Columns.Contains(pi.Name))
                    {
                        // The conversion is chosen by CLR type name and goes through the value's
                        // text form; DBNull gives null, except for strings and the default branch,
                        // where it becomes the empty string.
                        switch (pi.PropertyType.Name)
                        {
                            case "Decimal":
                                value = dr[pi.Name] == DBNull.Value ? null : (object)Convert.ToDecimal(dr[pi.Name].ToString());
                                break;
                            case "Int32":
                                value = dr[pi.Name] == DBNull.Value ? null : (object)Convert.ToInt32(dr[pi.Name].ToString());
                                break;
                            case "String":
                                value = dr[pi.Name].ToString();
                                break;
                            case "Boolean":
                                value = dr[pi.Name] == DBNull.Value ? null : (object)Convert.ToBoolean(dr[pi.Name].ToString());
                                break;
                            case "DateTime":
                                value = dr[pi.Name] == DBNull.Value ? null : (object)Convert.ToDateTime(dr[pi.Name].ToString());
                                break;
                            default:
                                value = dr[pi.Name].ToString();
                                break;
                        }
                    }
                    pi.SetValue(t, value, null);
                }
                target.Add(t);
            }
            return target;
        }

        /// <summary>
        /// 根据Id删除
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool DeleteByID<T>(List<string> idList) where T : SqliteModelBase
        {
            // Nothing to delete returns false without touching the database.
            if (idList == null || idList.Count == 0)
            {
                return false;
            }

            #region 拼接删除的文字

            String tempKeyStr = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            for (int i = 0; i < idList.Count; i++)
            {
                // For two ids this builds "@id0,@id1," and one parameter per id; a null id is sent
                // as DBNull.
                tempKeyStr += "@id" + i + ",";
                parameters.Add(new SqlParameter("@id" + i, (object)idList[i] ?? DBNull.Value));
            }

            // Drops the trailing comma and wraps the list, giving "(@id0,@id1)"; the loop ran at
            // least once, so the string is never empty here.
            tempKeyStr = "(" + tempKeyStr.Substring(0, tempKeyStr.Length - 1) + ")";

            #endregion
          
            //生成删除Sql语句
            string delete =
                    string.Format("DELETE FROM [{0}]", typeof(T).Name)
                    + " WHERE " + typeof(T).Name + "ID in " + tempKeyStr;
            // The key column is the type name plus "ID", so type Invoice deletes from [Invoice]
            // where InvoiceID in the list.
            return
                SQLServerHelper.ExecuteNonQuery(coonSourceStr, CommandType.Text, delete, parameters.ToArray()) > 0;

        }


        /// <summary>
        /// 插入单行数据
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool Insert<T>(T t) where T : SqliteModelBase
        {
            // The single item is wrapped in a list so it follows the same DataTable batch insert
            // path as many rows.
            List<T> ts = new List<T>();
            ts.Add(t);
            DataTable dataTable = this.FillDataTable(ts);
            return SQLServerHelper.FastCommonBatchInsert(coonSourceStr, GetInsertHeadStrBySql(dataTable), dataTable);
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public bool DeleteByWhere<T>(string where)
        {
            // Unlike DeleteByID, T has no constraint and the condition text, including its WHERE
            // keyword, is inserted as given.
            return SQLServerHelper.ExecuteNonQuery(coonSourceStr, CommandType.Text, string.Format("delete from {0} {1}", typeof(T).Name, where)) > 0 ? true : false;
        }

        /// <summary>
        /// 根据Sql语句获取数据表
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string sql)
        {
            return SQLServerHelper.ExecuteDataSet(coonSourceStr, sql).Tables[0];
        }

        /// <summary>
        /// 根据Sql语句删除
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool DeleteBySeqNo(string sql)
        {
            // Runs whatever statement is passed, not only deletes, and returns true when it
            // affected at least one row.
            return SQLServerHelper.ExecuteNonQuery(coonSourceStr, CommandType.Text, sql) > 0 ? true : false;
        }


        /// <summary>
        /// 根据Sql返回一个List
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public List<string> GetListString(string sql)
        {
            List<string> values=new List<string>();
            // Disposing the reader also closes its connection, because the helper opens it with
            // CommandBehavior.CloseConnection.
            using (var reader = SQLServerHelper.ExecuteReader(coonSourceStr, CommandType.Text, sql))
            {
                while (reader.Read())
                {
                    // The first column is read as Int32, so the query must return an integer there
                    // or GetInt32 throws.
                    values.Add(reader.GetInt32(0).ToString());
                }
            }
            return values;
        }
    }
}
