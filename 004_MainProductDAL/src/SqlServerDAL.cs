/*
 * Works against a remote SQL Server database through a connection string fixed at construction.
 * CreateTable rebuilds tables from column lists given by GetSqliteTableStructure, dropping any
 * existing table of the same name. GetSqlServerTableStructure reads column metadata from the
 * system catalogs into the same Table and Table_Column shapes. The rest run single statements,
 * several queries gathered into one DataSet, or a statement list inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MainProduct.Model;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace MainProduct.DAL
{
    /// <summary>
    /// 远程SqlServer操作类
    /// </summary>
    public partial class SqlServerDAL
    {
        #region SqlServer数据库连接

        /// <summary>
        /// Set only by the constructor and read by every method here.
        /// </summary>
        private String SqlServerConnStr;

        public SqlServerDAL(String sqlServerConnStr)
        {
            SqlServerConnStr = sqlServerConnStr;
        }

        #endregion

        public bool CreateTable(List<String> tableNameList)
        {
            List<Table> tables = this.GetSqliteTableStructure(tableNameList);
            List<string> SqlInfos = new List<string>();
            foreach (var table in tables)
            {
                string sql = this.GetCreateTableHead(table.TableName);
                foreach (var column in table.ColumnLis)
                {
                    // Columns whose Pk is "1" are left out; every other column becomes
                    // varchar(100) whatever its source type, e.g. "[Name] varchar(100),".
                    if (column.Pk.Equals("1"))
                    {
                        continue;
                    }
                    else
                    {
                        sql += "[" + column.ColumnName + "]" + " varchar(100),";
                    }
                }
                // Removes the last comma before the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " )";
                SqlInfos.Add(sql);
            }

            // All drop-and-create scripts go to the server as one semicolon-joined batch; true is
            // returned whenever no exception is thrown.
            SQLServerHelper.ExecuteNonQuery(this.SqlServerConnStr, CommandType.Text, String.Join(";", SqlInfos));
            return true;
        }



        /// <summary>
        /// 获取所有表的结构
        /// </summary>
        /// <returns></returns>
        public List<Table> GetSqlServerTableStructure(List<String> tableNameList)
        {
            //数据库名称
            var datName = this.GetDataSet(new List<string>() { "select DB_NAME() name" });

            // Lists each column of the named tables whose type name is in the given set, with its
            // table, type, database name, extended-property value and nullability; quotes in names
            // are doubled to stay inside the literals.
            var sql = String.Format(@"select a.name columnName,b.name tableName,c.name dataType,{0}  dataBaseName,d.value defaultValue,a.is_nullable from sys.columns a
                                 left join sys.tables b on a.object_id =b.object_id
                                left join sys.types c on a.system_type_id=c.system_type_id
                                left join sys.extended_properties d on a.column_id=d.minor_id and a.object_id=d.major_id
                                where b.name  in  ('{1}')  and c.name  in ('int','decimal','money','nvarchar','datetime','ntext','varchar','image','binary')", "'"+datName.Tables[0].Rows[0][0].ToString().Replace("'", "''")+"'", String.Join("','", tableNameList.Select(c => (c ?? "").Replace("'", "''"))));
            DataSet ds = this.GetDataSet(sql);
            List<Table> tables = new List<Table>();
            if (ds.Tables.Count > 0)
            {
                var table = ds.Tables[0];
                var colList = new List<Table_Column>();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var col = new Table_Column();
                    col.TableName = table.Rows[i]["tableName"] + "";
                    col.ColumnName = table.Rows[i]["columnName"] + "";
                    col.DataType = table.Rows[i]["dataType"] + "";
                    // Pk comes from the extended property, not from key constraints: a column
                    // without one gets "1", a described column "0".
                    col.Pk = table.Rows[i].IsNull("defaultValue") ? "1" : "0";
                    col.DfValue = table.Rows[i]["defaultValue"] + "";
                    col.NoNull = table.Rows[i]["is_nullable"] + "";
                    col.TableCNName = CommonWay.GetTableChinaName(col.TableName);
                    col.ColumnCNName = CommonWay.GetColumnChinaName(col.TableName, col.ColumnName);
                    colList.Add(col);
                }
                // Grouping by table name yields one Table for each requested table that has at
                // least one matching column.
                colList.ToList().GroupBy(c => c.TableName).ToList().ForEach(c =>
                {
                    tables.Add(new Table()
                    {
                        ColumnLis = c.ToList(),
                        TableName = c.Key,
                        DataBaseName = ""
                    });
                });
            }
            return tables;
        }


        /// <summary>
        /// 执行SqlServer的Sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool ExecSql(String sql)
        {
            // True only when rows were affected; CREATE or DROP make ExecuteNonQuery return -1, so
            // they give false even on success.
            return SQLServerHelper.ExecuteNonQuery(this.SqlServerConnStr, CommandType.Text, sql) > 0 ? true : false;
        }

        /// <summary>
        /// 批量执行Sql语句插入
        /// </summary>
        /// <param name="sqlList"></param>
        /// <returns></returns>
        public bool FastSqlInsertMany(List<String> sqlList, Action<int, int> action = null)
        {
            using (SqlConnection conn = new SqlConnection(this.SqlServerConnStr))
            {
                try
                {
                    conn.Open();
                    // Every statement runs on this transaction, which is committed only after all
                    // succeed; the first exception skips the commit and returns false.
                    SqlTransaction sqlTransaction = conn.BeginTransaction();
                    sqlList.ForEach(c =>
                    {
                        SQLServerHelper.ExecuteNonQuery(sqlTransaction, CommandType.Text, c);
                    });
                    sqlTransaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        public DataSet GetDataSet(List<String> sqlList)
        {
            DataSet dataSet = new DataSet();
            using (SqlConnection conn = new SqlConnection(this.SqlServerConnStr))
            {
                try
                {
                    conn.Open();
                    sqlList.ForEach(c =>
                    {
                        // Each query runs through ExecuteDataSet with the stored connection
                        // string, not on the connection opened above.
                        DataSet queryResult = SQLServerHelper.ExecuteDataSet(this.SqlServerConnStr, c);
                        foreach (DataTable item in queryResult.Tables)
                        {
                            DataTable copy = item.Copy();
                            // Copies are renamed by position, so two one-table queries give Table0
                            // and Table1 in query order.
                            copy.TableName = "Table" + dataSet.Tables.Count;
                            dataSet.Tables.Add(copy);
                        }
                    });
                }
                catch
                { throw; }
                finally { conn.Close(); }
            }
            return dataSet;
        }

        /// <summary>
        /// 获取SQLServer中的表名
        /// </summary>
        /// <param name="sqliteTableName"></param>
        /// <returns></returns>
        public string GetSqlServerTableName(String sqliteTableName)
        {
            return "[" + sqliteTableName + "]";
        }

        private string GetCreateTableHead(string tabName)
        {
            // object_id is null when no such table exists, so the drop runs only for an existing
            // table; the header ends with an open parenthesis for CreateTable to append columns.
            return "if object_id(N'" + tabName.Replace("'", "''") + "') is not null drop table " + tabName + ";\r\n Create table " + tabName + " (\r\n";
        }
    }
}
