/*
 * Runs the module's database work against the local database of one site. Init stores a site code
 * in a static field, and coonSourceStr rebuilds the connection string from the application folder
 * and that code on every read, so nothing can run until Init has been called. Callers go through
 * the single instance. GetTList and DeleteByID build their SQL from the table name and key that
 * DataTableHelper reports for a model type, and the four lookups join bill-number tables with
 * their views. All of them pass the SQL text to SQLiteHelper, and results come back as DataTables
 * or as model lists filled row by row.
 */
using MainProduct.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MainProduct.Evritro
{
    public partial class DataOperate
    {
        //场地代码
        private static string siteCode = null;
        /// <summary>
        /// The value is worked out again on each read, so a new Init takes effect at once, and
        /// anything assigned through the empty setter is thrown away.
        /// </summary>
        public static string coonSourceStr
        {
            get
            {
                // Every "\bgd" in the startup path is removed, so a program started from
                // C:\app\bgd looks for the site database under C:\app.
                return SQLiteHelper.CreateConnectionString(System.Windows.Forms.Application.StartupPath.Replace(@"\bgd", ""), siteCode);
            }
            set
            {
            }
        }
        /// <summary>
        /// 进入预处理主菜单需先调用  不然无法查询到数据
        /// </summary>
        /// <param name="cpCode"></param>
        public static void Init(string cpCode)
        {
            // This field is static and shared, so it changes the database for every later call
            // made through any caller.
            siteCode = cpCode;
        }
        public static DataOperate instance = new DataOperate();
        /// <summary>
        /// 构造函数 封装方法
        /// </summary>
        private DataOperate()
        {
        }
        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql)
        {
            // Blank or whitespace SQL returns 0 without opening a connection.
            if (string.IsNullOrWhiteSpace(sql))
            {
                return 0;
            }
            return SQLiteHelper.ExecuteNonQuery(coonSourceStr, sql);
        }
        /// <summary>
        /// The where argument is a raw SQL condition without the "where" keyword, and the default
        /// empty string loads the whole table; the method returns null when T yields no table name.
        /// </summary>
        public List<T> GetTList<T>(string where = "") where T : SqliteModelBase
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            string tableName = DataTableHelper.GetTableName<T>();
            string sql = "";
            if (!string.IsNullOrWhiteSpace(tableName))
            {
                if (!string.IsNullOrWhiteSpace(tableName))
                {
                    sql = "select * from " + tableName;
                }
                if (!string.IsNullOrWhiteSpace(where.Trim()))
                {
                    sql = sql + " where " + where.Trim();
                }
                dataTable = DataOperate.instance.GetDataTable(sql);
                if (dataTable.Rows != null)
                {
                    return this.DataTableToList<T>(dataTable);
                }
            }
            return null;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<T> DataTableToList<T>(DataTable dt) where T : SqliteModelBase
        {
            List<T> listInfo = new List<T>();
            Type type = typeof(T);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row gets a new T made from T's own assembly by full type name, so T needs a
                // parameterless constructor.
                T t = (T)type.Assembly.CreateInstance(type.FullName);
                DataTableHelper.DataRowToModel<T>(t, dr);
                listInfo.Add(t);
            }
            return listInfo;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool DeleteByID<T>(List<string> idList) where T : SqliteModelBase
        {
            // An empty or null list counts as success and runs no SQL.
            if (idList == null || idList.Count == 0)
            {
                return true;
            }
            string tableName = DataTableHelper.GetTableName<T>();
            string idColumn = DataTableHelper.GetTableKeyWithTableName<T>();
            string idsStr = JoinInValues(idList);
            string sql = string.Format("delete from {0} where {1} in ({2})", tableName, idColumn, idsStr);
            // The result is true only when at least one row was deleted, so a list of keys that
            // match nothing returns false.
            return DataOperate.instance.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 获取表格数据
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string sql)
        {
            DataSet ds = SQLiteHelper.ExecuteDataSet(coonSourceStr, sql, null);
            return ds.Tables[0];
        }

        /// <summary>
        /// 拼接IN条件中的字符串值
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private static string JoinInValues(List<string> values)
        {
            // Each value is wrapped in single quotes, inner quotes are doubled, and null becomes
            // empty: ["A1", "O'K", null] gives 'A1','O''K',''.
            return "'" + string.Join("','", values.Select(v => (v ?? "").Replace("'", "''"))) + "'";
        }

        /// <summary>
        /// 根据提运单查询出口卡信息
        /// </summary>
        /// <param name="seqnoList"></param>
        /// <returns></returns>
        public DataTable GetEmsInvtCkList(List<string> seqnoList)
        {
            // Empty or null input returns null rather than an empty table, so the result must be
            // checked before use.
            if (seqnoList == null || seqnoList.Count == 0)
            {
                return null;
            }
            // The 12 result columns are read by position: EMS_NO appears twice (view, then seqno
            // table), EMS_PROC_TYPE is the constant '0' and the last column is an unnamed ''. The
            // inner join drops bill numbers that have no matching view row.
            string sql = @"SELECT
	                        b.EMS_NO,b.CONSIGNEE_ENAME,a.BJ_NO,a.EMS_NO,a.ENT_BOOK_NO,a.IPRT_COOPCOUNTRY_CODE,
	                        a.SEQNO,a.EMS_INVT_TYPE,'0' EMS_PROC_TYPE,a.DECL_PORT,b.TOTAL_CNT,''
                        FROM EMS_INVT_CK_SEQNO a
                        JOIN VW_EMS_INVT_CK b ON a.EMS_NO = b.EMS_NO
                        where  a.SEQNO IN (" + JoinInValues(seqnoList) + ") ORDER BY BJ_NO,EMS_NO,a.ENT_BOOK_NO";
            return GetDataTable(sql);
        }
        /// <summary>
        /// 根据提运单查询进口卡信息
        /// </summary>
        /// <param name="seqnoList"></param>
        /// <returns></returns>
        public DataTable GetEmsInvtJkList(List<string> seqnoList)
        {
            if (seqnoList == null || seqnoList.Count == 0)
            {
                return null;
            }
            // This has the same column layout and ordering as the outbound query, with the inbound
            // seqno table and view in place of the outbound ones.
            string sql = @"SELECT 
	                            b.EMS_NO,b.CONSIGNEE_ENAME,a.BJ_NO,a.EMS_NO,a.ENT_BOOK_NO,a.IPRT_COOPCOUNTRY_CODE,
	                            a.SEQNO,a.EMS_INVT_TYPE,'0'EMS_PROC_TYPE,a.DECL_PORT,b.TOTAL_CNT,''
                            FROM EMS_INVT_JK_SEQNO a
                            JOIN VW_EMS_INVT_JK b ON a.EMS_NO = b.EMS_NO
                            where  a.SEQNO IN (" + JoinInValues(seqnoList) + ") ORDER BY BJ_NO,EMS_NO,a.ENT_BOOK_NO";
            return GetDataTable(sql);
        }

        /// <summary>
        /// 根据提运单查询出口转厂出库信息
        /// </summary>
        /// <param name="seqnoList"></param>
        /// <returns></returns>
        public DataTable GetZcEmsInvtCkList(List<string> seqnoList)
        {
            if (seqnoList == null || seqnoList.Count == 0)
            {
                return null;
            }
            // A and C are the same table matched on GUID, so C's EMS_NO can be joined to the plain
            // outbound view D for the consignee name. Column four is the constant 'C', column
            // eleven is '0', and GUID comes last.
            string sql = @"SELECT B.EMS_NO,D.CONSIGNEE_ENAME,B.BJ_NO, 'C', A.SEQNO, A.ENT_BOOK_NO, A.IPRT_COOPCOUNTRY_CODE, B.EMS_PROC_TYPE, C.DECL_PORT, A.TOTAL_CNT, '0',A.GUID FROM EMS_INVT_ZCCK_SEQNO A, VW_EMS_INVT_ZCCK B,EMS_INVT_ZCCK_SEQNO c, VW_EMS_INVT_CK d WHERE A.SEQNO IN (" + JoinInValues(seqnoList) + ") AND B.EMS_NO = A.EMS_NO AND A.GUID = C.GUID AND C.EMS_NO = D.EMS_NO ORDER BY B.BJ_NO";
            return GetDataTable(sql);
        }
        /// <summary>
        /// 根据提运单查询进口转厂出库信息
        /// </summary>
        /// <param name="seqnoList"></param>
        /// <returns></returns>
        public DataTable GetZcEmsInvtJkList(List<string> seqnoList)
        {
            if (seqnoList == null || seqnoList.Count == 0)
            {
                return null;
            }
            // This follows the same self-join on GUID as the outbound transfer query, against the
            // inbound transfer tables and the plain inbound view.
            string sql = @"SELECT B.EMS_NO,D.CONSIGNEE_ENAME,B.BJ_NO, 'C', A.SEQNO, A.ENT_BOOK_NO, A.IPRT_COOPCOUNTRY_CODE, B.EMS_PROC_TYPE, C.DECL_PORT, A.TOTAL_CNT, '0',A.GUID FROM EMS_INVT_ZCJK_SEQNO A, VW_EMS_INVT_ZCJK B,EMS_INVT_ZCJK_SEQNO c, VW_EMS_INVT_JK d WHERE A.SEQNO IN (" + JoinInValues(seqnoList) + ") AND B.EMS_NO = A.EMS_NO AND A.GUID = C.GUID AND C.EMS_NO = D.EMS_NO ORDER BY B.BJ_NO";
            return GetDataTable(sql);
        }
    }
}
