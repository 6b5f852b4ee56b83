/*
 * Runs an SQL text through DbSim, optionally with an argument built from key/value pairs, and maps
 * each row of the first result table onto an RqGridItem by column name. It also holds the CMCODE
 * check hook used by derived classes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Report;
using CalsaLia.Daltatra.Model.Random;
using CalsaLia.Daltatra.Model.Sysin;
using CalsaLia.Daltatra.Model.Tssb;
using CalsaLia.Daltatra.Net;
using CalsaLia;

namespace CalsaLia.Daltatra
{
    public class TsManage : ManageBase
    {
        #region 托书申报管理类

        /// <summary>
        /// 查询日期表(全部和商检类)
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="keyValues"></param>
        /// <returns></returns>
        protected List<RqGridItem> queryRqGrid(string strSql, Dictionary<string, string> keyValues)
        {
            DataSet ds;
            if (keyValues != null)
            {
                // Each pair becomes a quoted key and value, and the pairs are joined by commas.
                // For example, {a:1, b:2} becomes 'a','1','b','2', which is passed as one extra
                // argument after the command type.
                var strRouting = string.Join(",", keyValues.Select(kv => "'" + kv.Key + "'" + "," + "'" + kv.Value + "'"));
                ds = DbSim.ExecuteDataSet(strSql, CommandType.Text, strRouting);
            }
            else
            {
                // Without keyValues, the SQL runs with no extra argument.
                ds = DbSim.ExecuteDataSet(strSql, CommandType.Text);
            }
            var result = new List<RqGridItem>();
            // Only the first table is read; a query that returns no rows yields an empty list.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each column is read by name through GetField, so every listed column must be
                // present in the query's result.
                var rqGrid = new RqGridItem
                {
                    RID = row.GetField<int>("RID"),
                    CGTYPE = row.GetField<string>("CGTYPE"),
                    GRP_NO = row.GetField<int>("GRP_NO"),
                    XH = row.GetField<int>("XH"),
                    CONTA_NUM = row.GetField<int>("CONTA_NUM"),
                    CONTA_MODEL = row.GetField<string>("CONTA_MODEL"),
                    CGYM = row.GetField<string>("CGYM"),
                    BGTYPE = row.GetField<string>("BGTYPE"),
                    LCL_FLAG = row.GetField<string>("LCL_FLAG"),
                    A30_TYPE = row.GetField<string>("A30_TYPE"),
                    DF_TYPE = row.GetField<string>("DF_TYPE"),
                    PROC_TYPE = row.GetField<string>("PROC_TYPE"),
                    CUST_TYPE = row.GetField<string>("CUST_TYPE"),
                    EX_TAX = row.GetField<string>("EX_TAX"),
                    EX_SUPV = row.GetField<string>("EX_SUPV"),
                    EX_OTH = row.GetField<string>("EX_OTH"),
                    SBNO = row.GetField<string>("SBNO"),
                    CIQNO = row.GetField<string>("CIQNO")
                };
                result.Add(rqGrid);
            }
            return result;
        }

        protected string checkYwlxCmcode(string cmcode)
        {
            // Returns null for every cmcode.
            return null;
        }

        #endregion
    }
}
