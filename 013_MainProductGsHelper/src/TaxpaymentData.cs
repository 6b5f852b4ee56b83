/*
 * The tax-payment vouchers of the local data file (Global.MainProductDBCoonStr, pz\<port>.exe):
 * creates its tables from pz\schema.sql when the file is new (then applies pz\<port>.sql, the
 * records handed over for that port, if present), lists the vouchers, reads the operator's tax
 * organisation and builds the DataSet that TaxVoucherReport prints.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using MainProduct.Model;
using ValbeRex.API.DTO.ChuKou;
using ValbeRex.API.DTO.Platform;

namespace MainProduct.GsHelper
{
    /// <summary>
    /// Keeps no state of its own: each method opens its own connection on
    /// Global.MainProductDBCoonStr and releases it before returning, so the methods can be called
    /// in any order once Init has run.
    /// </summary>
    public static class TaxpaymentData
    {
        /// <summary>
        /// 新建的数据文件：执行 pz\schema.sql 建表，再执行该端口的 pz\端口.sql（有则执行）
        /// </summary>
        public static void Init(string portName)
        {
            using (SQLiteConnection conn = new SQLiteConnection(Global.MainProductDBCoonStr))
            {
                conn.Open();
                // A count above zero means the data file already holds tables, so neither script
                // runs again; the port's records are therefore applied only once, when the file is
                // first created.
                if ((long)new SQLiteCommand("select count(*) from sqlite_master", conn).ExecuteScalar() > 0)
                {
                    return;
                }
                // schema.sql runs first so that the port's records have tables to go into; the
                // port name is lower-cased, so port "SZ" reads pz\sz.sql, and a missing file is
                // simply skipped.
                foreach (string file in new string[] { "schema.sql", portName.ToLower() + ".sql" })
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pz", file);
                    if (File.Exists(path))
                    {
                        // The whole script is passed as one command text, which System.Data.SQLite
                        // runs statement by statement.
                        new SQLiteCommand(File.ReadAllText(path), conn).ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// 缴款书列表
        /// </summary>
        public static DataTable GetList()
        {
            return Query("select * from T_Taxpayment order by operateTime", "T_Taxpayment");
        }

        /// <summary>
        /// 税务机关代码对应的操作员信息
        /// </summary>
        public static SysUserInfo GetSysUserInfo(string taxOrgCode)
        {
            DataTable dt = Query("select TaxOrgName from T_SysUserInfo where TaxOrgCode = @TaxOrgCode", "T_SysUserInfo", new SQLiteParameter("@TaxOrgCode", taxOrgCode));
            // When no T_SysUserInfo row matches, TaxOrgName is null while TaxOrgCode still carries
            // the code that was asked for; only the first matching row is used.
            return new SysUserInfo { TaxOrgCode = taxOrgCode, TaxOrgName = dt.Rows.Count > 0 ? dt.Rows[0]["TaxOrgName"] as string : null };
        }

        /// <summary>
        /// 打印一张缴款书所需的数据：表头（TaxpaymentDatadss）和商品（TaxpaymentCustomGoodsdss）
        /// </summary>
        public static DataSet GetVoucherData(DataRow row)
        {
            MainProductHeader head = new MainProductHeader();
            // Copies each public property of MainProductHeader from the row column of the same
            // name, so every such property needs a matching column or the DataRow indexer throws;
            // DBNull columns leave the property at its default.
            foreach (PropertyInfo pi in typeof(MainProductHeader).GetProperties())
            {
                if (row[pi.Name] != DBNull.Value)
                {
                    // Convert.ChangeType bridges SQLite's storage types, for example an integer
                    // column read as long into an int property.
                    pi.SetValue(head, Convert.ChangeType(row[pi.Name], pi.PropertyType));
                }
            }
            DataTable data = new DataTable("TaxpaymentDatadss");
            data.Columns.Add("MainProductHeader", typeof(MainProductHeader));
            data.Columns.Add("taxpaymentDeclaration", typeof(TaxpaymentDeclaration));
            data.Columns.Add("TaxpaymentHeaderRequest", typeof(TaxpaymentHeaderRequest));
            // The header table always gets exactly one row; the TaxpaymentHeaderRequest is created
            // empty.
            data.Rows.Add(head, new TaxpaymentDeclaration { declNo = row["declNo"] as string }, new TaxpaymentHeaderRequest());

            DataSet ds = new DataSet();
            ds.Tables.Add(data);
            // Goods are matched on the voucher number just copied into the header, so a voucher
            // without a taxvouNo column value finds no goods.
            ds.Tables.Add(Query("select codeTS, gName, gQty, gUnit, dutyAmt1, vatAmt1, tariffItem from T_TaxpaymentGoods where taxvouNo = @taxvouNo", "TaxpaymentCustomGoodsdss", new SQLiteParameter("@taxvouNo", head.taxvouNo)));
            return ds;
        }

        private static DataTable Query(string sql, string tableName, params SQLiteParameter[] parameters)
        {
            DataTable dt = new DataTable(tableName);
            using (SQLiteConnection conn = new SQLiteConnection(Global.MainProductDBCoonStr))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                // The data adapter opens the closed connection for the fill and closes it again,
                // which is why Query never calls Open.
                new SQLiteDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
