/*
 * Reads annotation and receipt records from the local SQLite database for a list of report
 * numbers, through one shared instance whose connection string comes from BgdExChange31_Dravodor on
 * each call. Each method builds its IN list in the same way: it converts every number with
 * PreToString, doubles its single quotes and wraps it in quotes. It then runs the query with no
 * bound parameters and maps the first result table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using BgdOperate;

namespace BgdDown
{
    /// <summary>
    /// The constructor is private, so instance is the only object of this class the shown code
    /// creates.
    /// </summary>
    public class DataoperateByHuiZhi
    {
        public static DataoperateByHuiZhi instance = new DataoperateByHuiZhi();

        private DataoperateByHuiZhi() { }
        /// <summary>
        /// SQLite数据库连接
        /// </summary>
        private string coonSourceStr { get { return BgdExChange31_Dravodor.coonSourceStr; } }
        /// <summary>
        /// 根据报告号获取批注数据
        /// </summary>
        /// <returns></returns>
        public List<t_bgdHuiZhi_info> GetHuiZhiList(List<string> bgdList)
        {
            // Returns every t_HuiZhi row whose bgd_no is in bgdList, mapped column by column to
            // t_bgdHuiZhi_info. Every field except seq_no comes back as a string via PreToString.
            // Quote doubling keeps a number such as A'1 a single literal, 'A''1', in the SQL text.
            string sql = @"select * from t_HuiZhi where bgd_no in (" + string.Join(",", bgdList.Select(c => "'" + c.PreToString().Replace("'", "''") + "'").ToArray())
                + ")";
            SQLiteParameter[] parameters =
            {

            };
            List<t_bgdHuiZhi_info> returnList = new List<t_bgdHuiZhi_info>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text , sql, parameters);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                t_bgdHuiZhi_info tempt_bgdHuiZhi_info = new t_bgdHuiZhi_info()
                {
                    seq_no = dr["seq_no"].ToInt32(),
                    bgd_no = dr["bgd_no"].PreToString(),
                    hz_type = dr["hz_type"].PreToString(),
                    hz_code = dr["hz_code"].PreToString(),
                    hz_title = dr["hz_title"].PreToString(),
                    hz_name = dr["hz_name"].PreToString(),
                    par_hz_type = dr["par_hz_type"].PreToString(),
                    par_hz_code = dr["par_hz_code"].PreToString(),
                    hz_mark_id = dr["hz_mark_id"].PreToString(),
                    create_date = dr["create_date"].PreToString(),
                    zg_reply = dr["zg_reply"].PreToString()
                };
                returnList.Add(tempt_bgdHuiZhi_info);
            }
            return returnList;
        }
        /// <summary>
        /// 根据报告号获取批注数据
        /// </summary>
        /// <returns></returns>
        public List<t_bgdHuiZhi_info> GetHuiZhiNoList(List<string> bgdList, List<string> hzTypeList)
        {
            // Works like GetHuiZhiList but also requires hz_type to be one of hzTypeList, escaped
            // the same way; the two IN conditions are joined with AND.
            string sql = @"select * from t_HuiZhi where bgd_no in (" + string.Join(",", bgdList.Select(c => "'" + c.PreToString().Replace("'", "''") + "'").ToArray())
                + ") and hz_type in ( " + string.Join(",", hzTypeList.Select(c => "'" + c.PreToString().Replace("'", "''") + "'").ToArray()) + ")";
            SQLiteParameter[] parameters =
            {

            };
            List<t_bgdHuiZhi_info> returnList = new List<t_bgdHuiZhi_info>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, parameters);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                t_bgdHuiZhi_info tempt_bgdHuiZhi_info = new t_bgdHuiZhi_info()
                {
                    seq_no = dr["seq_no"].ToInt32(),
                    bgd_no = dr["bgd_no"].PreToString(),
                    hz_type = dr["hz_type"].PreToString(),
                    hz_code = dr["hz_code"].PreToString(),
                    hz_title = dr["hz_title"].PreToString(),
                    hz_name = dr["hz_name"].PreToString(),
                    par_hz_type = dr["par_hz_type"].PreToString(),
                    par_hz_code = dr["par_hz_code"].PreToString(),
                    hz_mark_id = dr["hz_mark_id"].PreToString(),
                    create_date = dr["create_date"].PreToString(),
                    zg_reply = dr["zg_reply"].PreToString()
                };
                returnList.Add(tempt_bgdHuiZhi_info);
            }
            return returnList;
        }
        /// <summary>
        /// 根据报告号获取客户提出回执的数据
        /// </summary>
        /// <param name="bgdList"></param>
        /// <returns></returns>
        public List<string> GetCusRetSeqNoList(List<string> bgdList)
        {
            // Returns the CusRetSeqNo value of each t_CusRetSeqNo row whose Report_no is in
            // bgdList. It gives one string per row, so duplicates are kept.
            string sql = @"select * from t_CusRetSeqNo where Report_no in (" + string.Join(",", bgdList.Select(c => "'" + c.PreToString().Replace("'", "''") + "'").ToArray()) + ")";
            SQLiteParameter[] parameters =
            {

            };
            List<string> cusRetSeqNoList = new List<string>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, parameters);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The value is converted with PreToString and added as is, with no trimming or
                // filtering of blanks.
                var cusRetSeqNo = dr["CusRetSeqNo"].PreToString();
                cusRetSeqNoList.Add(cusRetSeqNo);
            }
            return cusRetSeqNoList;
        }
    }
}
