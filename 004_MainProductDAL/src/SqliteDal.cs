using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.IO;
using MainProduct.Model;
using System.Linq.Expressions;

namespace MainProduct.DAL
{
    /// <summary>
    /// 当前存储的开票数据库,只作缓存使用
    /// </summary>
    public class SqliteDal : BaseDAL
    {
        /// <summary>
        /// 获取Sqlite的表结构
        /// </summary>
        /// <param name="tableNameList"></param>
        /// <returns></returns>
        public List<Table> GetSqliteTableStructure(List<string> tableNameList)
        {
            var sqlList=new List<string>();
            tableNameList.ForEach(c =>
            {
                // The brackets matter: GetTables reads the table name back from between them.
                sqlList.Add(String.Format(@"PRAGMA table_info([{0}])", c));
            });
           
            return this.GetTables(sqlList);
        }

        private List<Table> GetTables(List<string> sqlList)
        {
            DataSet ds = this.GetDataSet(String.Join(" ;", sqlList));
            List<Table> tables = new List<Table>();
            for (int a = 0; a < ds.Tables.Count; a++)
            {
                var table = ds.Tables[a];
                var colList = new List<Table_Column>();
                String tableName ="";
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var col = new Table_Column();
                    col.TableName = sqlList[a].Substring(sqlList[a].IndexOf('[') + 1, sqlList[a].LastIndexOf(']') - sqlList[a].IndexOf('[') - 1);
                    tableName = col.TableName;
                    col.ColumnName = table.Rows[i]["name"] + "";
                    col.DataType = table.Rows[i]["type"] + "";
                    col.Pk = table.Rows[i]["pk"] + "";
                    col.DfValue = table.Rows[i]["dflt_value"] + "";
                    col.NoNull = table.Rows[i]["notnull"] + "";
                    colList.Add(col);
                }
                // All rows of one result share a table name, so this adds at most one Table; a
                // result with no rows adds nothing.
                colList.ToList().GroupBy(c => c.TableName).ToList().ForEach(c =>
                {
                    tables.Add(new Table()
                    {
                        ColumnLis = c.ToList(),
                        TableName = tableName,
                        DataBaseName = ""
                    });
                });
            }
            return tables;
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(String sql)
        {
            DataSet ds = new DataSet();
            // A null or empty query returns an empty DataSet without opening a connection.
            if (!String.IsNullOrEmpty(sql))
            {
                using (var db = new SQLiteConnection(coonSourceStr))
                {
                    db.Open();
                    SQLiteDataAdapter da = new SQLiteDataAdapter(sql, db);
                    da.Fill(ds);
                    db.Close();
                }
            }
            return ds;
        }


        /// <summary>
        /// 创建Sqlite数据库
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public String CreateDB(String fileName, String pwd)
        {
            String conSourceStr = null;
            String file = fileName + ".db";
            // ".db" is always appended; an existing file is reused as is, with no table creation.
            if (File.Exists(file))
            {
                // FailIfMissing=True makes opening fail when the file is absent instead of
                // creating a new empty one.
                conSourceStr = "Data Source=" + file + ";FailIfMissing=True;Password=" + pwd;
            }
            else
            {
                // A new file is created empty first, then the BankSpzq table with its four-column
                // primary key is added.
                SQLiteConnection.CreateFile(file);
                conSourceStr = "Data Source=" + file + ";FailIfMissing=True;Password=" + pwd;
                using (var db = new SQLiteConnection(conSourceStr))
                {
                    db.Open();
                    //创建相关表
                    string sql = "CREATE TABLE [BankSpzq] (\n" +
                                    "[BankSpzqId] nvarchar(50) NOT NULL, \n" +
                                    "[BankId] nvarchar(50) NOT NULL, \n" +
                                    "[BankName] nvarchar(100), \n" +
                                    "[BankSpzqEntName] nvarchar(100) NOT NULL, \n" +
                                    "[DeviceType] decimal NOT NULL, \n" +
                                    "[CssbId] nvarchar(50), \n" +
                                    "CONSTRAINT [] PRIMARY KEY ([BankSpzqId], [BankId], [BankSpzqEntName], [DeviceType]) ON CONFLICT FAIL)";
                    SQLiteCommand command=new SQLiteCommand(sql,db);

                    //执行非查询语句
                    command.ExecuteNonQuery();
                    db.Close();
                }
            }
            return conSourceStr;
        }

    }
}
