/*
 * Reads and writes the returned-report tables of the local SQLite database through one shared
 * instance, whose connection string is fetched from BgdExChange31_Dravodor on every call.
 * InsertShfhAndBgd takes the amount from the matching t_FhData row and writes a t_ShfhAndBgd row
 * with result_type 0 and tjFlag 0, the values that the unsubmitted-mode queries, IsRepetition and
 * GetShfhBgdList filter on. The list methods each load a whole table and map every row.
 * GetBgdCjInfo and GetShfhInfoByRptNo then filter those lists in memory by report number. Every
 * amount read here passes through ToDecimal, so its cents are kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using BgdDown.Business.Enum;
using BgdDown.DataCommunication;
using BgdDown.Extensions;

namespace BgdDown
{
    /// <summary>
    /// Singleton: the constructor is private, so instance is the only object of this class the
    /// shown code creates. It holds no state besides the connection-string property.
    /// </summary>
    public class DataoperateByDravodor
    {
        public static DataoperateByDravodor instance = new DataoperateByDravodor();

        private DataoperateByDravodor() { }
        /// <summary>
        /// SQLite数据库连接
        /// </summary>
        private string coonSourceStr { get { return BgdExChange31_Dravodor.coonSourceStr; } }
        /// <summary>
        /// 插入撤销批量下载报告
        /// </summary>
        /// <param name="t_ShfhAndBgd_info"></param>
        /// <returns></returns>
        public bool InsertShfhAndBgd(t_ShfhAndBgd_info t_ShfhAndBgd_info)
        {
            // Builds a list of "column,value" entries, where value is the word null, a
            // single-quoted literal or a bare number. That list is then turned into a
            // parameterised INSERT on t_ShfhAndBgd. Returns true only when exactly one row was
            // written.
            List<string> result = new List<string>();
            #region 初始化
            // The report number is trimmed on both sides of the comparison, so t_FhData rows
            // stored with surrounding spaces still match. GetFhList loads the whole table and the
            // filter runs in memory.
            string rptNo = t_ShfhAndBgd_info.rpt_no.ToString().Trim();
            List<t_FhData_info> listFhInfo = GetFhList().Where(c => c.rpt_no.ToString().Trim() == rptNo).ToList();
            // Columns are collected only when a t_FhData row exists for the report. Without one
            // the list stays empty and the method returns false without running the INSERT. The first
            // matching row supplies amount.
            if (listFhInfo.Count > 0)
            {
                //  返回报告序号	charge_fee_id	    Integer
                result.Add("return_id,null");
                //  返回报告编号	rpt_no	            String	
                result.Add("rpt_no,'" + t_ShfhAndBgd_info.rpt_no.PreToString() + "'");
                //  被退回次数	    revise_times	    Integer	
                result.Add("revise_times,'0'");
                //  返回条目号	    item_no	            Integer
                result.Add("item_no," + t_ShfhAndBgd_info.item_no.ToInt32());
                //  返回类型	    rectype	            Integer	
                //                      1评估明细表问题  2整改说明问题  3其它问题 
                result.Add("rectype,'" + t_ShfhAndBgd_info.rectype.PreToString() + "'");
                //  返回原因	    cause	            String	
                result.Add("cause,'" + t_ShfhAndBgd_info.cause.PreToString().Replace("'", "''") + "'");
                //  返回意见	    opinion	            String	
                result.Add("opinion,null");
                //  返回经办人	    return_oper	        String	
                result.Add("return_oper,'" + t_ShfhAndBgd_info.return_oper.PreToString() + "'");
                //  返回日期	    return_date	        String	
                result.Add("return_date,'" + t_ShfhAndBgd_info.return_date.PreToString() + "'");
                //  审核部门负责人	resume_checker	    String	
                result.Add("resume_checker,null");
                //  审核日期	    checker_date	    String	
                result.Add("checker_date,null");
                //  处理结果	    result_type	        Integer	
                //                      0未提交  1已整改 2已关闭
                result.Add("result_type,'0'");
                //  处理说明	    resume_desc	        String	
                result.Add("resume_desc,null");
                //  处理经办人	    result_oper	        String	
                result.Add("result_oper,null");
                //  处理日期	    result_date	        String	
                result.Add("result_date,null");
                //  处理部门	    result_dept	        String	
                result.Add("result_dept,null");
                //  处理部门负责人	result_checker	    String	
                result.Add("result_checker,null");
                //  处理意见	    result_checker_desc	String	
                result.Add("result_checker_desc,null");
                //  专家初审意见	expertResultDesc	String
                result.Add("expertResultDesc,null");
                //  报告金额	    amount	            Double	
                result.Add("amount," + listFhInfo[0].cjzj.PreToString());
                //  报告币种	    bz	                String	
                result.Add("bz,null");
                // Per-item flags are read from jz_nos only when copy_name is above 1; otherwise
                // both flags are written as 0.
                if (t_ShfhAndBgd_info.copy_name.ToInt32() > 1)
                {
                    // jz_nos holds one comma-separated flag per item, indexed by item_no starting
                    // at 1, so item_no must not exceed the number of entries. Example: jz_nos
                    // "无,落槽,金额相反" with item_no 2 picks "落槽", giving noCustomTagFlag 1 and
                    // amtMinusFlag 0; item_no 3 gives 0 and 1. Null or empty jz_nos gives zero
                    // flags.
                    if (t_ShfhAndBgd_info.jz_nos != null && t_ShfhAndBgd_info.jz_nos.Length > 0)
                    {
                        //禁止落槽标识： "无","落槽","金额相反"  
                        string strflag = t_ShfhAndBgd_info.jz_nos.SplitExtend(",")[t_ShfhAndBgd_info.item_no.ToInt32() - 1];
                        //  禁止落槽标识
                        result.Add("noCustomTagFlag," + (strflag == "落槽" ? 1 : 0));
                        //  金额相反标识
                        result.Add("amtMinusFlag," + (strflag == "金额相反" ? 1 : 0));
                    }
                    else
                    {
                        result.Add("noCustomTagFlag,0");
                        result.Add("amtMinusFlag,0");
                    }
                }
                else
                {
                    //  禁止落槽标识
                    result.Add("noCustomTagFlag,0");
                    //  金额相反标识
                    result.Add("amtMinusFlag,0");
                }
                //  特急标识    特急	                        urgent	            Integer
                result.Add("urgent,null");
                //  返回类型说明	retTypeDesc	        String
                result.Add("retTypeDesc,'" + t_ShfhAndBgd_info.retTypeDesc.PreToString().Replace("'", "''") + "'");
                //  是否对接            tjFlag	            Integer
                result.Add("tjFlag,0");
                //  接收人             accept_person	    String	
                result.Add("accept_person,'" + ToolX.GetUserName() + "'");
            }
            #endregion
            if (result.Count == 0)
                return false;
            // Parameters are collected as a side effect of the value projection below. ToArray
            // forces that projection while the statement is being formatted, so insertParams is
            // complete before ExecuteNonQuery runs.
            List<SQLiteParameter> insertParams = new List<SQLiteParameter>();
            // The column list takes the text before the first comma of each entry. The value list
            // replaces each entry with @column or a literal NULL, keeping both lists in the same
            // order.
            string strSql = string.Format(@"
  INSERT INTO t_ShfhAndBgd (
  {0}  
) VALUES (
 {1}     
)  ", string.Join(",", result.Select(c => c.Split(',')[0]).ToArray()), string.Join(",", result.Select(c => {
                // Splits at the first comma only, so commas inside a value such as cause or
                // retTypeDesc stay in the value.
                string name = c.Substring(0, c.IndexOf(','));
                string ret = c.Substring(c.IndexOf(',') + 1);
                // Null entries are written straight into the SQL, so the column gets SQL NULL
                // rather than a parameter.
                if (ret == "null" || ret == "NULL")
                    return ret;
                // Quoted literals are unwrapped and the doubled quotes added when the entry was
                // built are undone, because a bound parameter needs the raw text. Example:
                // "cause,'it''s'" binds @cause to it's. Bare values such as item_no or amount are
                // bound as their text unchanged.
                if (ret.Length >= 2 && ret.StartsWith("'") && ret.EndsWith("'"))
                    ret = ret.Substring(1, ret.Length - 2).Replace("''", "'");
                // The parameter name is the column name, so each column may appear only once in
                // result.
                insertParams.Add(new SQLiteParameter("@" + name, ret));
                return "@" + name;
            }).ToArray()));

            return SQLiteHelper.ExecuteNonQuery(coonSourceStr, System.Data.CommandType.Text, strSql, insertParams.ToArray()) == 1 ? true : false;
        }
        /// <summary>
        /// 根据表名获取所有的报告号
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public List<string> GetAllRptNoList(string tableName)
        {
            // Returns the distinct rpt_no values of the given table as strings, read from the
            // first result table only. tableName is placed directly into the SQL text rather than
            // bound, so it must name a table that has an rpt_no column.
            List<string> rptNosTemp = new List<string>();
            string sql = "select distinct rpt_no from " + tableName;
            SQLiteParameter[] param =
            {

            };
            DataTable dt = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, param).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                string rptNo = dr["rpt_no"].PreToString();
                rptNosTemp.Add(rptNo);
            }
            return rptNosTemp;
        }
        /// <summary>
        /// 根据表名获取所有的EntryID
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public List<string> GetAllEntryIDList(string tableName)
        {
            // Works like GetAllRptNoList but for the EntryID column. Values come back as strings,
            // while the list mappers read EntryID with ToInt32.
            List<string> entryIDListTemp = new List<string>();
            string sql = "select distinct EntryID from " + tableName;
            SQLiteParameter[] param =
            {

            };
            DataTable dt = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text , sql, param).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                string entryID = dr["EntryID"].PreToString();
                entryIDListTemp.Add(entryID);
            }
            return entryIDListTemp;
        }
        /// <summary>
        /// 根据rptNo获取exinfo 缓存文件中 Shfh 信息
        /// </summary>
        /// <param name="rptNo"></param>
        /// <returns></returns>
        public t_ShData_info GetShfhInfoByRptNo(string rptNo, DravodorType dravodorType)
        {
            // Loads the whole t_ShData table and returns the first row whose rpt_no equals rptNo
            // exactly, with no trimming, or null when none matches. dravodorType does not affect
            // the lookup.
            List<t_ShData_info> shDataList = GetShList();
            return shDataList.Where(c => c.rpt_no == rptNo).FirstOrDefault();
        }
        #region 由于转单目前为合并，导致查询cjzj与bz仍需查询
        /// <summary>
        /// Finds a report's amount and currency. For DravodorType.industrial it looks in t_YqFhData
        /// and then t_YqShData; for any other type it looks in t_FhData and then t_ShData. It stops
        /// at the first table with a match. When nothing matches, cjzj stays 0 and bz stays empty.
        /// </summary>
        public void GetBgdCjInfo(string bgd_no, DravodorType dravodorType, out decimal cjzj, out string bz)
        {
            cjzj = default(decimal);
            bz = "";
            if (dravodorType == DravodorType.industrial)
            {
                // Each lookup loads its whole table and matches rpt_no exactly, without trimming;
                // only the first matching row is used.
                List<t_YqFhData_info> listYqFh = GetYqFhList().Where(c => c.rpt_no == bgd_no).ToList();
                t_YqFhData_info yqFhInfo = listYqFh.Count > 0 ? listYqFh[0] : null;
                if (yqFhInfo != null)
                {
                    cjzj = yqFhInfo.cjzj;
                    bz = yqFhInfo.rpt_type_bz;
                }
                else
                {
                    List<t_YqShData_info> listYqSh = GetYqShList().Where(c => c.rpt_no == bgd_no).ToList();
                    t_YqShData_info yqShInfo = listYqSh.Count > 0 ? listYqSh[0] : null;
                    if (yqShInfo != null)
                    {
                        cjzj =  Convert.ToDecimal( yqShInfo.cjzj);
                        bz = yqShInfo.rpt_type_bz;
                    }
                }
            }
            else
            {
                List<t_FhData_info> listFh = GetFhList().Where(c => c.rpt_no == bgd_no).ToList();
                t_FhData_info fhInfo = listFh.Count > 0 ? listFh[0] : null;
                if (fhInfo != null)
                {
                    cjzj = fhInfo.cjzj;
                    bz = fhInfo.rpt_type_bz;
                }
                else
                {
                    List<t_ShData_info> listSh = GetShList().Where(c => c.rpt_no == bgd_no).ToList();
                    t_ShData_info shInfo = listSh.Count > 0 ? listSh[0] : null;
                    if (shInfo != null)
                    {
                        cjzj = shInfo.cjzj;
                        bz = shInfo.rpt_type_bz;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 根据报告号获取返回报告表的信息
        /// </summary> 
        /// <param name="no">报告号</param>
        /// <returns></returns>
        public List<t_ShfhAndBgd_info> GetShfhAndBgd(string no, AddShFhSource addShFhSource)
        {
            // Returns the t_ShfhAndBgd rows of one report. With AddShFhSource.unSubmitted, only
            // rows with result_type 0 are returned, and only if the report is also in t_FhData
            // with RptHasAddFh 0. With AddShFhSource.all, every row for the report is returned.
            List<t_ShfhAndBgd_info> showZZSoftFhInfo = new List<t_ShfhAndBgd_info>();

            List<t_ShfhAndBgd_info> showZZSoftFhInfoTemp = new List<t_ShfhAndBgd_info>();
            string sql = "";
            // Any other AddShFhSource value leaves sql empty.
            if (addShFhSource == AddShFhSource.unSubmitted)
            {
                sql = @"select * from t_ShfhAndBgd where rpt_no in 
            (select rpt_no from t_FhData where RptHasAddFh=0) and result_type=0 and rpt_no =@no";
            }
            else if (addShFhSource == AddShFhSource.all)
            {
                sql = "select * from t_ShfhAndBgd where rpt_no =@no";
            }
            SQLiteParameter[] t_ShfhAndBgdparam =
            {
                new SQLiteParameter("@no", no)
            };
            DataTable dt = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, t_ShfhAndBgdparam).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // amount is read back with ToDecimal, so the value stored by InsertShfhAndBgd comes
                // back with its cents.
                showZZSoftFhInfoTemp.Add(new t_ShfhAndBgd_info()
                {
                    return_id = dr["return_id"].ToInt32(),
                    rpt_no = dr["rpt_no"].PreToString(),
                    revise_times = dr["revise_times"].ToInt32(),
                    item_no = dr["item_no"].ToInt32(),
                    rectype = dr["rectype"].ToInt32(),
                    cause = dr["cause"].PreToString(),
                    opinion = dr["opinion"].PreToString(),
                    return_oper = dr["return_oper"].PreToString(),
                    return_date = dr["return_date"].PreToString(),
                    resume_checker = dr["resume_checker"].PreToString(),
                    checker_date = dr["checker_date"].PreToString(),
                    result_type = dr["result_type"].ToInt32(),
                    resume_desc = dr["resume_desc"].PreToString(),
                    result_oper = dr["result_oper"].PreToString(),
                    result_date = dr["result_date"].PreToString(),
                    result_dept = dr["result_dept"].PreToString(),
                    result_checker = dr["result_checker"].PreToString(),
                    result_checker_desc = dr["result_checker_desc"].PreToString(),
                    expertResultDesc = dr["expertResultDesc"].PreToString(),
                    amount = dr["amount"].ToDecimal(),
                    bz = dr["bz"].PreToString(),
                    noCustomTagFlag = dr["noCustomTagFlag"].ToInt32(),
                    amtMinusFlag = dr["amtMinusFlag"].ToInt32(),
                    urgent = dr["urgent"].ToInt32(),//特急标识
                    tjFlag = dr["tjFlag"].ToInt32(),
                    retTypeDesc = dr["retTypeDesc"].PreToString(),
                    accept_person = dr["accept_person"].PreToString(),
                });
            }
            showZZSoftFhInfo = showZZSoftFhInfoTemp;
            return showZZSoftFhInfo;
        }
        /// <summary>
        /// 判断是否已经下载该条数据
        /// </summary>
        /// <param name="no">报告流水号</param>
        /// <returns>true已经下载过了</returns>
        public bool IsExistByNo(AddShFhSource addShFhSource, DravodorType dravodorType, string no)
        {
            // Reports whether t_ShfhAndBgd already has a matching row for no. In unsubmitted mode,
            // no is compared with item_no for estate and stack and with rpt_no for other types.
            // For stack, the report link goes through t_FhData.person_name instead of
            // t_FhData.rpt_no. In all mode, dravodorType is ignored and no is compared with rpt_no.
            string sql = "";
            if (addShFhSource == AddShFhSource.unSubmitted)
            {
                if (dravodorType == DravodorType.estate || dravodorType == DravodorType.stack)
                {
                    if (dravodorType == DravodorType.stack)
                        sql = "select * from t_ShfhAndBgd where rpt_no in (select person_name from t_FhData where RptHasAddFh=0) and result_type=0 and item_no=@no";
                    else
                        sql = "select * from t_ShfhAndBgd where rpt_no in (select rpt_no from t_FhData where RptHasAddFh=0) and result_type=0 and item_no=@no";
                }
                else
                {
                    sql = "select * from t_ShfhAndBgd where rpt_no in (select rpt_no from t_FhData where RptHasAddFh=0) and result_type=0 and rpt_no =@no";
                }
            }
            else if (addShFhSource == AddShFhSource.all)
            {
                sql = "select * from t_ShfhAndBgd where rpt_no =@no";
            }

            SQLiteParameter[] t_ShfhAndBgdparam =
            {
                new SQLiteParameter("@no", no)
            };
            DataTable dt = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, t_ShfhAndBgdparam).Tables[0];
            return dt.Rows.Count >= 1 ? true : false;
        }
        /// <summary>
        /// 判断报告是否重复
        /// </summary>
        /// <param name="rptNo">报告号</param>
        /// <returns></returns>
        public bool IsRepetition(string rptNo, string bgdNo)
        {
            // Checks whether any of several report numbers already has a t_ShfhAndBgd row with
            // result_type 0 or 1. That report must also be in t_FhData with RptHasAddFh 0, and the
            // subquery condition revise_times = bgdNo must hold.
            string[] rptNos = rptNo.Split('\'');
            List<string> rptNoList = new List<string>();
            // rptNo is split on single quotes and blank pieces are dropped, so no kept piece
            // contains a quote and each can be quoted safely in the IN list. Example: "A1'B2"
            // gives A1 and B2, producing in ('A1','B2'). Pieces are kept untrimmed; the trim only
            // decides whether a piece is blank.
            for (int i = 0; i < rptNos.Length; i++)
            {
                if (rptNos[i].PreToString().Trim() != "")
                {
                    rptNoList.Add(rptNos[i]);
                }
            }
            // The report numbers are written into the SQL text while bgdNo is bound as a
            // parameter. group by rpt_no collapses duplicate numbers in the subquery.
            string sql = "select * from t_ShfhAndBgd where rpt_no in (select rpt_no from t_FhData where rpt_no in" +
                "(" + string.Join(",", rptNoList.Select(item => string.Format("'{0}'", item)).ToArray()) + ") and revise_times=@bgdNo and RptHasAddFh=0 group by rpt_no) and (result_type=0 or result_type=1)";
            SQLiteParameter[] param =
            {
                new SQLiteParameter("@bgdNo", bgdNo)
            };
            DataTable dt = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text , sql, param).Tables[0];
            return dt.Rows.Count > 0 ? true : false;
        }
        /// <summary>
        /// 得到所有返回报告表的信息
        /// </summary>
        /// <returns></returns>
        public List<t_FhData_info> GetFhList()
        {
            // Loads every row of t_FhData into t_FhData_info. cjzj goes through ToDecimal, EntryID
            // through ToInt32 and RptHasAddFh through PreToInt32. InsertShfhAndBgd and
            // GetBgdCjInfo filter this list in memory.
            string sql = "select * from t_FhData";
            SQLiteParameter[] parameters =
            {

            };
            List<t_FhData_info> returnList = new List<t_FhData_info>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text , sql, parameters);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                t_FhData_info templsShfhInfo = new t_FhData_info()
                {
                    return_id = dr["return_id"].ToInt32(),
                    rpt_no = dr["rpt_no"].PreToString(),
                    rpt_type_bz = dr["rpt_type_bz"].PreToString(),
                    cjzj = dr["cjzj"].ToDecimal(),
                    return_oper = dr["return_oper"].PreToString(),
                    return_date = dr["return_date"].PreToString(),
                    zg_retrun = dr["zg_retrun"].PreToString(),
                    rfxm_bz = dr["rfxm_bz"].ToStr(),
                    jz_bz = dr["jz_bz"].ToStr(),
                    sy_bz = dr["sy_bz"].ToStr(),
                    check_year = dr["check_year"].PreToString(),
                    check_month = dr["check_month"].PreToString(),
                    other_note = dr["other_note"].PreToString(),
                    EntryID = dr["EntryID"].ToInt32(),
                    btg_type = dr["btg_type"].PreToString(),
                    one_pass_type = dr["one_pass_type"].PreToString(),
                    RptHasAddFh = dr["RptHasAddFh"].PreToInt32()
                };
                returnList.Add(templsShfhInfo);
            }
            return returnList;
        }
        /// <summary>
        /// 得到所有Sh表的信息Sh
        /// </summary>
        /// <returns></returns>
        public List<t_ShData_info> GetShList()
        {
            // Uses the same mapping as GetFhList, applied to t_ShData, except that RptHasAddFh is
            // not read.
            string sql = "select * from t_ShData";
            SQLiteParameter[] parameters =
            {

            };
            List<t_ShData_info> returnList = new List<t_ShData_info>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text , sql, parameters);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                t_ShData_info templsShfhInfo = new t_ShData_info()
                {
                    return_id = dr["return_id"].ToInt32(),
                    rpt_no = dr["rpt_no"].PreToString(),
                    rpt_type_bz = dr["rpt_type_bz"].PreToString(),
                    cjzj = dr["cjzj"].ToDecimal(),
                    return_oper = dr["return_oper"].PreToString(),
                    return_date = dr["return_date"].PreToString(),
                    zg_retrun = dr["zg_retrun"].PreToString(),
                    rfxm_bz = dr["rfxm_bz"].ToStr(),
                    jz_bz = dr["jz_bz"].ToStr(),
                    sy_bz = dr["sy_bz"].ToStr(),
                    check_year = dr["check_year"].PreToString(),
                    check_month = dr["check_month"].PreToString(),
                    other_note = dr["other_note"].PreToString(),
                    EntryID = dr["EntryID"].ToInt32(),
                    btg_type = dr["btg_type"].PreToString(),
                    one_pass_type = dr["one_pass_type"].PreToString(),
                };
                returnList.Add(templsShfhInfo);
            }
            return returnList;
        }
        /// <summary>
        /// 获取一亿以上已签发报告列表
        /// </summary>
        /// <returns></returns>
        public List<t_YqShData_info> GetYqShList()
        {
            // Uses the same mapping for t_YqShData, but walks every table of the returned DataSet.
            // For this single SELECT that is one table.
            string sql = "select * from t_YqShData";
            SQLiteParameter[] parameters =
            {

            };
            List<t_YqShData_info> returnList = new List<t_YqShData_info>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, parameters);
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow dr in table.Rows)
                {
                    t_YqShData_info templsShfhInfo = new t_YqShData_info()
                    {
                        return_id = dr["return_id"].ToInt32(),
                        rpt_no = dr["rpt_no"].PreToString(),
                        rpt_type_bz = dr["rpt_type_bz"].PreToString(),
                        cjzj = dr["cjzj"].ToDecimal(),
                        return_oper = dr["return_oper"].PreToString(),
                        return_date = dr["return_date"].PreToString(),
                        zg_retrun = dr["zg_retrun"].PreToString(),
                        rfxm_bz = dr["rfxm_bz"].ToStr(),
                        jz_bz = dr["jz_bz"].ToStr(),
                        sy_bz = dr["sy_bz"].ToStr(),
                        check_year = dr["check_year"].PreToString(),
                        check_month = dr["check_month"].PreToString(),
                        other_note = dr["other_note"].PreToString(),
                        EntryID = dr["EntryID"].ToInt32(),
                        btg_type = dr["btg_type"].PreToString(),
                        one_pass_type = dr["one_pass_type"].PreToString(),
                    };
                    returnList.Add(templsShfhInfo);
                }
            }
            return returnList;
        }
        /// <summary>
        /// 获取一亿以上中转单列表
        /// </summary>
        /// <returns></returns>
        public List<t_YqFhData_info> GetYqFhList()
        {
            // Works like GetYqShList, for t_YqFhData. Like GetFhList, it also reads RptHasAddFh.
            string sql = "select * from t_YqFhData";
            SQLiteParameter[] parameters =
            {

            };
            List<t_YqFhData_info> returnList = new List<t_YqFhData_info>();
            DataSet ds = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text, sql, parameters);
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow dr in table.Rows)
                {
                    t_YqFhData_info templsshfhInfo = new t_YqFhData_info()
                    {
                        return_id = dr["return_id"].ToInt32(),
                        rpt_no = dr["rpt_no"].PreToString(),
                        rpt_type_bz = dr["rpt_type_bz"].PreToString(),
                        cjzj = dr["cjzj"].ToDecimal(),
                        return_oper = dr["return_oper"].PreToString(),
                        return_date = dr["return_date"].PreToString(),
                        zg_retrun = dr["zg_retrun"].PreToString(),
                        rfxm_bz = dr["rfxm_bz"].ToStr(),
                        jz_bz = dr["jz_bz"].ToStr(),
                        sy_bz = dr["sy_bz"].ToStr(),
                        check_year = dr["check_year"].PreToString(),
                        check_month = dr["check_month"].PreToString(),
                        other_note = dr["other_note"].PreToString(),
                        EntryID = dr["EntryID"].ToInt32(),
                        btg_type = dr["btg_type"].PreToString(),
                        one_pass_type = dr["one_pass_type"].PreToString(),
                        RptHasAddFh = dr["RptHasAddFh"].PreToInt32()
                    };
                    returnList.Add(templsshfhInfo);
                }
            }
            return returnList;
        }
        /// <summary>
        /// 获取返回报告表的信息
        /// </summary>
        /// <returns></returns>
        public List<t_ShfhAndBgd_info> GetShfhBgdList(DravodorType dravodorType)
        {
            // Returns every t_ShfhAndBgd row with tjFlag 0, mapped as in GetShfhAndBgd. This
            // includes rows written by InsertShfhAndBgd, which always sets tjFlag to 0.
            // dravodorType does not change the query.
            string sql = @"select * from t_ShfhAndBgd where tjFlag=0";

            SQLiteParameter[] t_ShfhAndBgdparam =
            {

            };
            DataTable dt = SQLiteHelper.ExecuteDataset(coonSourceStr, System.Data.CommandType.Text , sql, t_ShfhAndBgdparam).Tables[0];
            List<t_ShfhAndBgd_info> showZZSoftFhInfo = new List<t_ShfhAndBgd_info>();
            foreach (DataRow dr in dt.Rows)
            {
                showZZSoftFhInfo.Add(new t_ShfhAndBgd_info()
                {
                    return_id = dr["return_id"].ToInt32(),
                    rpt_no = dr["rpt_no"].PreToString(),
                    revise_times = dr["revise_times"].ToInt32(),
                    item_no = dr["item_no"].ToInt32(),
                    rectype = dr["rectype"].ToInt32(),
                    cause = dr["cause"].PreToString(),
                    opinion = dr["opinion"].PreToString(),
                    return_oper = dr["return_oper"].PreToString(),
                    return_date = dr["return_date"].PreToString(),
                    resume_checker = dr["resume_checker"].PreToString(),
                    checker_date = dr["checker_date"].PreToString(),
                    result_type = dr["result_type"].ToInt32(),
                    resume_desc = dr["resume_desc"].PreToString(),
                    result_oper = dr["result_oper"].PreToString(),
                    result_date = dr["result_date"].PreToString(),
                    result_dept = dr["result_dept"].PreToString(),
                    result_checker = dr["result_checker"].PreToString(),
                    result_checker_desc = dr["result_checker_desc"].PreToString(),
                    expertResultDesc = dr["expertResultDesc"].PreToString(),
                    amount = dr["amount"].ToDecimal(),
                    bz = dr["bz"].PreToString(),
                    noCustomTagFlag = dr["noCustomTagFlag"].ToInt32(),
                    amtMinusFlag = dr["amtMinusFlag"].ToInt32(),
                    urgent = dr["urgent"].ToInt32(),
                    tjFlag = dr["tjFlag"].ToInt32(),
                    retTypeDesc = dr["retTypeDesc"].PreToString(),
                    accept_person = dr["accept_person"].PreToString(),
                });
            }
            return showZZSoftFhInfo;
        }
    }
}
