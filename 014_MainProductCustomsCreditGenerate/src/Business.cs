/*
 * Downloads three company lists from the customs credit web service page by page, turns each
 * record into a parameterised INSERT, and rebuilds a password-protected SQLite file beside the
 * executable in one transaction. UpdateData drives the flow: it calls the three list methods,
 * which all go through the generic Update<T> pager, then puts table DDL, a version row and the
 * inserts into SqlItem entries. GetConnStr deletes any existing database file and is evaluated
 * only as the argument of FastInsertMany, after all downloads have returned. FastInsertMany runs
 * the entries in order and binds each row's [Column] properties as parameters.
 */
using MainProduct.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using ValbeRex.Common;

namespace MainProduct.CustomsCredit.Generate
{
    class Business
    {
        /// <summary>
        /// 海关信用信息网站地址（App.config 的 CustomsCreditServer，默认为官方地址）
        /// </summary>
        private static readonly string Server = ConfigHelper.GetValue("CustomsCreditServer") ?? "http://credit.customs.gov.cn/ccppAjax/";

        /// <summary>
        /// 更新操作云端数据
        /// </summary>
        public bool UpdateData()
        {
            //1、
            var directoryInserts = UpdateDirectory();
            //2、
            var lostcreditInserts = UpdateLostcredit();
            //3、
            var abnormalCompanyInserts = UpdateAbnormalCompany();

            // All three downloads finish before anything is written; each returns null on failure,
            // and that only decides whether its rows are added below.
            var insertSql = new List<SqlItem>();

            //插入建表语句
            insertSql.Add("CREATE TABLE [T_CustomsCredit_AbnormalCompany] (\r\n\t[ID] nvarchar NOT NULL DEFAULT '' PRIMARY KEY, \r\n\t[coClassPro] nvarchar(100), \r\n\t[copGbCode] nvarchar(100), \r\n\t[customsCode] nvarchar(100), \r\n\t[manaType] nvarchar(100), \r\n\t[moveInDate] nvarchar(100), \r\n\t[moveInReason] nvarchar(100), \r\n\t[moveOutDate] nvarchar(100), \r\n\t[moveOutReason] nvarchar(100), \r\n\t[seqNo] nvarchar(100), \r\n\t[socialCreditCode] nvarchar(100), \r\n\t[tradeCo] nvarchar(100), \r\n\t[tradeName] nvarchar(100)\r\n);");
            // The table names equal the model class names because Update<T> passes typeof(T).Name
            // to GetInsertSql when building each insert.
            insertSql.Add("CREATE TABLE [T_CustomsCredit_Directory] (\r\n\t[ID] nvarchar NOT NULL DEFAULT '' PRIMARY KEY, \r\n\t[abnormalCondition] nvarchar(100), \r\n\t[annReportFlag] nvarchar(100), \r\n\t[annalsDate] nvarchar(100), \r\n\t[apanage] nvarchar(100), \r\n\t[apanageRegion] nvarchar(100), \r\n\t[availDate] nvarchar(100), \r\n\t[busiType] nvarchar(100), \r\n\t[coClassPro] nvarchar(100), \r\n\t[crossBorderTradeFlags] nvarchar(100), \r\n\t[depCodeChg] nvarchar(100), \r\n\t[ecoType] nvarchar(100), \r\n\t[firstRegDate] nvarchar(100), \r\n\t[lateRegDate] nvarchar(100), \r\n\t[lawMan] nvarchar(100), \r\n\t[manaType] nvarchar(100), \r\n\t[manatypeUseTime] nvarchar(100), \r\n\t[nameSaic] nvarchar(100), \r\n\t[regCoCgac] nvarchar(100), \r\n\t[revokeFlag] nvarchar(100), \r\n\t[saicAddr] nvarchar(100), \r\n\t[saicSysNo] nvarchar(100), \r\n\t[seqNo] nvarchar(100), \r\n\t[socialCreditCode] nvarchar(100), \r\n\t[specialTradeZone] nvarchar(100), \r\n\t[tradeType] nvarchar(100)\r\n);");
            insertSql.Add("CREATE TABLE [T_CustomsCredit_Lostcredit] (\r\n\t[ID] nvarchar NOT NULL DEFAULT '' PRIMARY KEY, \r\n\t[abnormalCondition] nvarchar(100), \r\n\t[annReportFlag] nvarchar(100), \r\n\t[annalsDate] nvarchar(100), \r\n\t[apanage] nvarchar(100), \r\n\t[apanageRegion] nvarchar(100), \r\n\t[availDate] nvarchar(100), \r\n\t[busiType] nvarchar(100), \r\n\t[coClassPro] nvarchar(100), \r\n\t[crossBorderTradeFlags] nvarchar(100), \r\n\t[depCodeChg] nvarchar(100), \r\n\t[ecoType] nvarchar(100), \r\n\t[firstRegDate] nvarchar(100), \r\n\t[lateRegDate] nvarchar(100), \r\n\t[lawMan] nvarchar(100), \r\n\t[manaType] nvarchar(100), \r\n\t[manatypeUseTime] nvarchar(100), \r\n\t[nameSaic] nvarchar(100), \r\n\t[regCoCgac] nvarchar(100), \r\n\t[revokeFlag] nvarchar(100), \r\n\t[saicAddr] nvarchar(100), \r\n\t[saicSysNo] nvarchar(100), \r\n\t[seqNo] nvarchar(100), \r\n\t[socialCreditCode] nvarchar(100), \r\n\t[specialTradeZone] nvarchar(100), \r\n\t[tradeType] nvarchar(100)\r\n);");
            insertSql.Add("CREATE TABLE [T_CustomsCredit_Config] (\r\n\t[ID] nvarchar NOT NULL DEFAULT '' PRIMARY KEY, \r\n\t[key] nvarchar(100), \r\n\t[value] nvarchar(100)\r\n);");
            // The config table gets one row whose value is the run date in yyyyMMdd form, written
            // even if every list download fails.
            insertSql.Add("insert into T_CustomsCredit_Config values('516a8c19-3b49-4991-afea-a62571d29e2a','versions','" + DateTime.Now.ToString("yyyyMMdd") + "');");

            // A failed list leaves its table created but empty; the database file is always new,
            // so each delete runs against an empty table.
            if (directoryInserts != null)
            {
                insertSql.Add("delete from T_CustomsCredit_Directory;");
                insertSql.AddRange(directoryInserts);
                ErrLog.AddLog("更新高级认证企业名录成功！ ");
            }
            else
            {
                ErrLog.AddLog("更新高级认证企业名录失败，请稍后重试！！ ");
            }
            if (lostcreditInserts != null)
            {
                insertSql.Add("delete from T_CustomsCredit_Lostcredit;");
                insertSql.AddRange(lostcreditInserts);
                ErrLog.AddLog("更新失信企业名录成功！ ");
            }
            else
            {
                ErrLog.AddLog("更新失信企业名录失败，请稍后重试！！ ");
            }
            if (abnormalCompanyInserts != null)
            {
                insertSql.Add("delete from T_CustomsCredit_AbnormalCompany;");
                insertSql.AddRange(abnormalCompanyInserts);
                ErrLog.AddLog("更新信用信息异常企业名录成功！ ");
            }
            else
            {
                ErrLog.AddLog("更新信用信息异常企业名录失败，请稍后重试！！ ");
            }
            // Returns true whenever the write succeeds, even if one or more lists failed to
            // download and their tables stay empty.
            if (insertSql.Count > 0)
            {
                // GetConnStr runs here, so the previous database file is deleted only after all
                // downloads have returned.
                if (FastInsertMany(GetConnStr(), insertSql))
                {
                    ErrLog.AddLog("数据写入成功！");
                    return true;
                }
                else
                {
                    ErrLog.AddLog("数据写入失败！");
                }
            }

            ErrLog.AddLog("退出更新！");
            return false;
        }

        private List<SqlItem> UpdateAbnormalCompany()
        {
            // The {0} placeholder receives the page number in Update<T>; each request asks for
            // pages of 100 records.
            var url = Server + "queryAbnormalCompanyList.action?ccppAbnormalListQueryRequest.casePage.curPage={0}&ccppAbnormalListQueryRequest.casePage.pageSize=100";//信用信息异常企业名录查询
            return Update<T_CustomsCredit_AbnormalCompany>(url);
        }
        private List<SqlItem> UpdateLostcredit()
        {
            var url = Server + "queryLostcreditList.action?ccppListQueryRequest.manaType=0&ccppListQueryRequest.casePage.curPage={0}&ccppListQueryRequest.casePage.pageSize=100";//失信企业名录查询
            return Update<T_CustomsCredit_Lostcredit>(url);
        }
        private List<SqlItem> UpdateDirectory()
        {
            var url = Server + "queryDirectoryList.action?ccppListQueryRequest.manaType=0&ccppListQueryRequest.casePage.curPage={0}&ccppListQueryRequest.casePage.pageSize=100";//高级认证企业名录查询
            return Update<T_CustomsCredit_Directory>(url);
        }
        /// <summary>
        /// 更新
        /// </summary>
        private List<SqlItem> Update<T>(string url) where T : SqliteModelBase
        {
            // Records from all pages collect here and become inserts only if paging ends within
            // the error limit; otherwise everything collected is discarded.
            var datalist = new List<T>();
            //当前出现连续错误的次数
            int ErrNum = 0;
            // Pages are 1-based, and pageIndex advances only after a good response, so a failed
            // request retries the same page.
            var pageIndex = 1;
            var exec = true;
            while (exec)
            {
                // A new helper and request are built for each attempt: a POST with an empty body
                // and 30-second connect and read timeouts.
                HttpHelper http = new HttpHelper();
                HttpItem item = new HttpItem
                {
                    URL = string.Format(url, pageIndex),
                    Method = "POST",
                    Timeout = 30 * 1000,
                    ReadWriteTimeout = 30 * 1000,
                    IsToLower = false,
                    Cookie = "",
                    UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:18.0) Gecko/20100101 Firefox/18.0",
                    Accept = "text/html, application/xhtml+xml, */*",
                    ContentType = "application/json",
                    Referer = "http://www.sufeinet.com",
                    Postdata = "",
                    ResultType = ResultType.String
                };
                Console.WriteLine(item.URL);

                HttpResult result = http.GetHtml(item);
                if (result.StatusCode == HttpStatusCode.OK)
                {
                    CustomsCredit_ResponseResult<T> response = null;
                    // A deserialisation failure leaves response null, which the check below counts
                    // as an error, the same as a non-200 status.
                    try { response = JsonConvert.DeserializeObject<CustomsCredit_ResponseResult<T>>(result.Html); }
                    catch (JsonException) { }
                    //空白或非JSON的回复算作一次错误
                    if (response?.responseResult?.responseCode >= 0)
                    {
                        //累加关闭错误
                        ErrNum = 0;
                        // Both list properties are checked because one response model serves all
                        // three queries, and either list may be absent.
                        if (response.responseResult.responseData.copInfoResultList != null)
                        {
                            datalist.AddRange(response.responseResult.responseData.copInfoResultList);
                        }
                        if (response.responseResult.responseData.abnormalCompanyList != null)
                        {
                            datalist.AddRange(response.responseResult.responseData.abnormalCompanyList);
                        }

                        // Example: totalPages 3 fetches pages 1, 2 and 3 and stops after page 3;
                        // totalPages 0 or 1 stops after the first page.
                        if (response.responseResult.responseData.casePage.totalPages > pageIndex)
                        {
                            pageIndex++;

                        }
                        else
                        {
                            exec = false;
                        }
                    }
                    else
                    {
                        ErrNum++;

                    }

                }
                else
                {
                    ErrNum++;

                }
                //如果出问题，终止循环
                if (ErrNum > 5)
                {
                    // ErrNum counts consecutive failures and resets on each good response, so the
                    // loop stops on the sixth failure in a row; five failures, a success, then six
                    // more failures also end it.
                    exec = false;
                }
            }
            // ErrNum exceeds 5 only when the loop ended by the error limit, so this separates
            // finished paging from an abandoned download.
            if (ErrNum <= 5)
            {
                var inserts = new List<SqlItem>();
                foreach (var item in datalist)
                {
                    // Every run assigns fresh GUID keys by reflection; T must expose a writable ID
                    // property or this line throws.
                    typeof(T).GetProperty("ID").SetValue(item, Guid.NewGuid().ToString());
                    // The row is kept with its SQL so FastInsertMany can bind its [Column]
                    // properties as parameters.
                    inserts.Add(new SqlItem { Sql = item.GetInsertSql(typeof(T).Name), Row = item });
                }
                return inserts;
            }
            return null;
        }

        /// <summary>  
        /// 获取SQLite连接字符串  
        /// </summary>  
        /// <returns></returns>  
        private string GetConnStr()
        {
            // The file is deleted first, so the CREATE TABLE statements never meet existing tables
            // and the database is rebuilt from scratch each run.
            string dbPath = AppDomain.CurrentDomain.BaseDirectory + "CustomsCredit.db";
            if (File.Exists(dbPath))
            {
                File.Delete(dbPath);
            }
            //数据库密码与查看程序(002)一致：两段解密后各取一半
            string pwd1 = new DESEncrypt().DecryptString(Global.Pwd);
            string pwd2 = new DESEncrypt().DecryptString(Global.Pwd2);
            // Takes the first half of the first decrypted value and the second half of the second;
            // with length 7, integer division gives the first 3 characters of pwd1, or the last 4
            // of pwd2.
            string password = pwd1.Substring(0, pwd1.Length / 2) + pwd2.Substring(pwd2.Length / 2);
            // The connection string is built from a shared template that receives the file path
            // and the derived password.
            return string.Format(Global.MainProductDBConnectionRule, dbPath, password);
        }

        /// <summary>  
        /// 批量插入  
        /// </summary>  
        /// <param name="connectionString">SQLite连接字符串</param>  
        /// <param name="sqlList">SQL语句列表</param>  
        /// <param name="action">进度显示监听器</param>  
        private bool FastInsertMany(string connectionString, List<SqlItem> sqlList, Action<int, int> action = null)
        {
            // Holds the statement being executed so the catch block can log which one failed.
            string sql = "";
            try
            {

                int total = sqlList.Count;
                using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                {
                    conn.Open();
                    // All statements share one transaction, so the whole content is committed
                    // together, or on any exception the transaction is disposed uncommitted and
                    // rolled back.
                    using (DbTransaction dbTrans = conn.BeginTransaction())
                    {
                        using (DbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = dbTrans;

                            for (int i = 0; i < sqlList.Count; i++)
                            {
                                cmd.CommandText = sql = sqlList[i].Sql;
                                // Parameters are cleared each time because the command object is
                                // reused; plain strings from the implicit conversion have no Row
                                // and bind nothing.
                                cmd.Parameters.Clear();
                                foreach (var pi in sqlList[i].Row == null ? new System.Reflection.PropertyInfo[0] : sqlList[i].Row.GetType().GetProperties())
                                {
                                    // Only properties marked [Column] are bound, each as @ plus
                                    // its column name, and null values become DBNull so SQLite
                                    // stores NULL.
                                    if (!pi.IsDefined(typeof(ColumnAttribute), true)) continue;
                                    var parameter = cmd.CreateParameter();
                                    parameter.ParameterName = "@" + pi.GetColumnName();
                                    parameter.Value = pi.GetValue(sqlList[i].Row) ?? DBNull.Value;
                                    cmd.Parameters.Add(parameter);
                                }
                                cmd.ExecuteNonQuery();
                                if (action != null)
                                {
                                    // The callback receives the zero-based index of the statement
                                    // just run and the total count.
                                    action(i, total);
                                }
                            }
                        }
                        dbTrans.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrLog.AddLog("批量插入异常。消息：" + ex.Message);
                ErrLog.AddLog("SQL：" + sql);
                // The caller only learns success or failure; the message and failing SQL go to
                // ErrLog.
                return false;
            }
            return true;
        }

    }

    /// <summary>
    /// 一条待执行的SQL；Row 不为空时按其 [Column] 属性绑定 @列名 参数
    /// </summary>
    class SqlItem
    {
        public string Sql;
        public SqliteModelBase Row;

        /// <summary>
        /// Lets plain SQL strings be added to a List&lt;SqlItem&gt;, as UpdateData does for its
        /// DDL, version and delete statements.
        /// </summary>
        public static implicit operator SqlItem(string sql)
        {
            return new SqlItem { Sql = sql };
        }
    }
}
