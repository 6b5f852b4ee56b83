/*
 * Lists and pages batched declaration data from the taskwork.BGD_TSSB_YSB_* tables and moves each
 * batch through its steps. QuerySbYmGrid fills the period picker. The value chosen there goes back
 * into QuerySbPcGrid and QuerySbYmPcList, where the leading "all" row's text acts as a sentinel
 * that drops the period filter. The outbound and purchase lists fill each row's Sfqk from check
 * helpers, chosen by the row's status and the caller's tab. mtcj uses the batch's highest SBCS to
 * decide between requesting receipts and advancing from a receipt state, or advancing from the
 * initial step. GotoBack rolls batches back in one transaction, and the static constructor
 * registers the model/service pairs for the two model types.
 */
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Base;
using CalsaLia.Daltatra.Model.Cq;
using CalsaLia.Daltatra.Model.Hg;
using CalsaLia.Daltatra.Model.Qk;
using CalsaLia.Daltatra.Model.Sysin;
using CalsaLia.Daltatra.Model.Tssb;
using CalsaLia.Common.Extension;
using CalsaLia.Common.Utilities;
using CalsaLia.Dao.Extension;
using CalsaLia.Dao.Repositorys;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// 统一申报管理
    /// 邮寄物品清单及海关清单
    /// </summary>
    public class YsbManage : SbBaseManage
    {
        /// <summary>
        /// 查询申报年月申报
        /// </summary>
        /// <returns></returns>
        public List<RqGridItem> QuerySbYmGrid()
        {
            // The list stays empty when the query returns nothing, so the caller then gets no
            // sentinel row either.
            var grid = new List<RqGridItem>();

            SqlStatementBuilder sql = SysSqlHelper.CreateSbBuilder();
            
            // NY and FZRQ are concatenated into the key that the other queries later compare
            // against NY+FZRQ. YQTS counts days from FZJZRQ to now, so it is negative before that
            // date. Rows with SBZT '4' are left out in every query of this class.
            sql.SqlText = @"SELECT NY+FZRQ as FZRQ,DATEDIFF(DAY,FZJZRQ,GETDATE()) AS YQTS FROM taskwork.BGD_TSSB_YSB_YM WHERE SBZT<>'4'  GROUP BY NY,FZRQ,FZJZRQ";
           
            
            var list = sql.QueryDataSet();
            // Only Tables[0] is read. A null or empty result returns the empty list without the
            // leading "all" row.
            if (list == null || list.Tables[0].Rows.Count <= 0)
                return grid;

            // This first row is pre-checked. Its FZRQ text is the exact string that QuerySbPcGrid
            // and QuerySbYmPcList test for to skip the period filter.
            grid.Add(new RqGridItem { @checked = true, FZRQ = "所有统分申报", YQTS = "所有" });
            foreach (DataRow row in list.Tables[0].Rows)
            {

                // Example: YQTS 5 is shown as "逾期5天". A negative YQTS is formatted unchanged.
                grid.Add(new RqGridItem { FZRQ = row["FZRQ"].AsString(), YQTS = String.Format("逾期{0}天", row["YQTS"]) });

            }

            return grid;
        }
        /// <summary>
        /// 查询申报批次跟时间范围申报
        /// </summary>
        /// <param name="sbym"></param>
        /// <returns></returns>
        public List<RqGridItem> QuerySbPcGrid(String sbym)
        {
            var grid = new List<RqGridItem>();

            
            SqlStatementBuilder sql = SysSqlHelper.CreateSbBuilder();
            // The sentinel text from QuerySbYmGrid selects every open period. Any other value must
            // equal NY+FZRQ exactly.
            if ("所有统分申报".Equals(sbym))
                sql.SqlText = @"SELECT SBPC,MIN(FSSJ) AS MIN_FSRQ,MAX(FSSJ) AS MAX_FSRQ FROM taskwork.BGD_TSSB_YSB_YM WHERE SBZT<>'4' GROUP BY SBPC";
            else
            {
                sql.SqlText = @"SELECT SBPC,MIN(FSSJ) AS MIN_FSRQ,MAX(FSSJ) AS MAX_FSRQ FROM taskwork.BGD_TSSB_YSB_YM WHERE SBZT<>'4' AND NY+FZRQ={fzrq} GROUP BY SBPC";
                sql.AddInputParameter("fzrq", FieldType.String, sbym);
            }
            var list = sql.QueryDataSet();
            if (list == null || list.Tables[0].Rows.Count <= 0)
                return grid;

            // Same pattern as the period grid: a pre-checked first row stands for every batch.
            grid.Add(new RqGridItem { @checked = true, FSRQ = "所有发运日期申报", PC = "所有" });
            foreach (DataRow row in list.Tables[0].Rows)
            {

                // Keeps only the first ten characters of the earliest and latest FSSJ of the
                // batch. A formatted value shorter than ten characters makes Substring throw.
                grid.Add(new RqGridItem { FSRQ = row["MIN_FSRQ"].AsString().Substring(0, 10) + "~" + row["MAX_FSRQ"].AsString().Substring(0, 10), PC = String.Format("第{0}批申报", row["SBPC"]) });

            }

            return grid;
        }
        /// <summary>
        /// 查询申报年月申报
        /// </summary>
        /// <returns></returns>
        public ListResult<SbYmPc> QuerySbYmPcList(String sbym,String sbpc, PageOptions pageOptions)
        {
            // sqlCount is passed empty to ParseListResult together with the page builder. The
            // paging itself comes from pageOptions through CreatePageBuilder.
            SqlStatementBuilder sqlCount = new SqlStatementBuilder();
            SqlStatementBuilder sqlPage = SysSqlHelper.CreatePageBuilder(pageOptions);
            sqlPage.AddTables(new String[] { "taskwork.BGD_TSSB_YSB_YM t0" });
            sqlPage.AddField("t0.SBYM");
            sqlPage.AddField("t0.SBPC");
            sqlPage.AddField("t0.SLBH");
            sqlPage.AddField("t0.FSSJ");
            sqlPage.AddField("t0.YJSL");
            sqlPage.AddField("t0.YJZL");
            sqlPage.AddField("t0.SJSL");
            sqlPage.AddField("t0.SJZL");
            sqlPage.AddField("t0.SBZT");
            sqlPage.OrderBy = "t0.BGTZD_KEY DESC";
            // With the sentinel, only the SBZT filter applies. Otherwise the period key and the
            // SBZT filter must both match.
            if ("所有统分申报".Equals(sbym))
                sqlPage.AddWhere("t0.SBZT<>'4'");
            else
            {
                sqlPage.AddWhere("(t0.NY+t0.FZRQ)={fzrq} and t0.SBZT<>'4'");
                sqlPage.AddInputParameter("fzrq", FieldType.String, sbym);
            }
            // A null or empty sbpc leaves the batch unfiltered.
            if (!String.IsNullOrEmpty(sbpc))
            {
                sqlPage.AddWhere("t0.SBPC={sbpc}");
                sqlPage.AddInputParameter("sbpc", FieldType.String, sbpc);
            }
            //日志监控sql
            sqlPage.OutputLogSql();
            var result = ParseListResult<SbYmPc>(sqlCount, sqlPage);
            // FillSbzt runs on the rows already paged, so only the current page gets its status
            // filled.
            FillSbzt(result.rows);
            return result;
        }

        /// <summary>
        /// 获取出库单json数据
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public ListResult<TssbCk> GetCkData(QueryCkJhDataOptions options)
        {
            SqlStatementBuilder sqlCount = new SqlStatementBuilder();
            SqlStatementBuilder sqlPage = SysSqlHelper.CreatePageBuilder(options);
            sqlPage.AddTables(new String[] { "taskwork.BGD_TSSB_YSB_CK t0" });
            sqlPage.AddField("t0.BGD_KEY");
            sqlPage.AddField("t0.JSON");
            sqlPage.AddField("t0.SBYM");
            sqlPage.AddField("t0.SBCS");
            sqlPage.AddField("t0.SBPC");
            sqlPage.AddField("t0.SBZT");
            // Month and batch are always filtered, even when they are null or empty.
            sqlPage.AddWhere("t0.SBYM={sbym}");
            sqlPage.AddInputParameter("sbym", FieldType.String, options.sbym);
            sqlPage.AddWhere("t0.SBPC={sbpc}");
            sqlPage.AddInputParameter("sbpc", FieldType.String, options.sbpc);
            // A null filterType adds no status filter, so every status is listed. AllSBXX and
            // CdSBZT both exclude YTH, and DdSBZT keeps only YWL rows.
            if (options.filterType != null)
            {
                switch (options.filterType.filterCkType)
                {
                    case FilterCkType.AllSBXX:
                        sqlPage.AddWhere("t0.SBZT<>{sbzt}");
                        sqlPage.AddInputParameter("sbzt", FieldType.String, SbztCode.YTH);
                        break;
                    case FilterCkType.CdSBZT:
                        sqlPage.AddWhere("t0.SBZT<>{sbzt}");
                        sqlPage.AddInputParameter("sbzt", FieldType.String, SbztCode.YTH);
                        break;
                    case FilterCkType.DdSBZT:
                        sqlPage.AddWhere("t0.SBZT={sbzt}");
                        sqlPage.AddInputParameter("sbzt", FieldType.String, SbztCode.YWL);
                        break;
                }
            }
            sqlPage.AddOrderBy("t0.BGD_KEY");
            sqlPage.OutputLogSql();
            var funcResult = ParseListResult<TssbCk>(sqlCount, sqlPage);
            #region 补充数据
            // A null parse result is passed straight back to the caller.
            if (funcResult == null)
                return funcResult;

            if (funcResult.rows != null && funcResult.rows.Count > 0)
            {
                funcResult.rows.ForEach(row =>
                {                    
                    // Sfqk is set only for YWL and YJC rows; other statuses keep what the parse
                    // produced. For YWL rows, "tab1" uses GetLastChecktResult and every other tab
                    // uses GetCheckResult.
                    if (row.SBZT == SbztCode.YWL){
                        if (options.tabName == "tab1"){
                            row.Sfqk = GetLastChecktResult(row);
                        }else{
                            row.Sfqk = GetCheckResult(row);
                        }                            
                    }                        
                    else if (row.SBZT == SbztCode.YJC){
                        row.Sfqk = GetChecktResult(row);                    
                    }
                });
            }
            #endregion
            return funcResult;
        }


        /// <summary>
        /// 获取税单编号数据
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public ListResult<TssbJh> GetJhData(QueryCkJhDataOptions options)
        {
            SqlStatementBuilder sqlCount = new SqlStatementBuilder();
            SqlStatementBuilder sqlPage = SysSqlHelper.CreatePageBuilder(options);
            sqlPage.AddTables(new String[] { "taskwork.BGD_TSSB_YSB_JH t0" });
            sqlPage.AddField("t0.BGD_KEY");
            sqlPage.AddField("t0.JSON");
            sqlPage.AddField("t0.SBYM");
            sqlPage.AddField("t0.SBCS");
            sqlPage.AddField("t0.SBPC");
            sqlPage.AddField("t0.SBZT");
            sqlPage.AddWhere("t0.SBYM={sbym}");
            sqlPage.AddInputParameter("sbym", FieldType.String, options.sbym);
            sqlPage.AddWhere("t0.SBPC={sbpc}");
            sqlPage.AddInputParameter("sbpc", FieldType.String, options.sbpc);
            if (options.filterType != null)
            {
                // Same status filters as GetCkData, applied through filterJhType.
                switch (options.filterType.filterJhType)
                {
                    case FilterJhType.AllSBXX:
                        sqlPage.AddWhere("t0.SBZT<>{sbzt}");
                        sqlPage.AddInputParameter("sbzt", FieldType.String, SbztCode.YTH);
                        break;
                    case FilterJhType.CdSBZT:
                        sqlPage.AddWhere("t0.SBZT<>{sbzt}");
                        sqlPage.AddInputParameter("sbzt", FieldType.String, SbztCode.YTH);
                        break;
                    case FilterJhType.DdSBZT:
                        sqlPage.AddWhere("t0.SBZT={sbzt}");
                        sqlPage.AddInputParameter("sbzt", FieldType.String, SbztCode.YWL);
                        break;
                }
            }
            sqlPage.AddOrderBy("t0.BGD_KEY");
            sqlPage.OutputLogSql();
            var funcResult = ParseListResult<TssbJh>(sqlCount, sqlPage);
            #region 补充数据
            if (funcResult == null)
                return funcResult;

            if (funcResult.rows != null && funcResult.rows.Count > 0)
            {
                funcResult.rows.ForEach(row =>
                {                    
                    if (row.SBZT == SbztCode.YWL){
                        // For purchase rows, the tab that selects GetLastChecktResult is "tab3",
                        // not "tab1".
                        if (options.tabName == "tab3"){
                            row.Sfqk = GetLastChecktResult(row);
                        }else{
                            row.Sfqk = GetCheckResult(row);
                        }                                            
                    }                        
                    else if (row.SBZT == SbztCode.YJC){
                        row.Sfqk = GetChecktResult(row);                    
                    }
                });
            }
            #endregion
            return funcResult;
        }

        /// <summary>
        /// Looks up the record by key using the table, key and JSON field names from a fresh
        /// QueryCkJhDataOptions. Only the first match is used, its SBZT is forced to YWL and its
        /// Sfqk to fixed text. Returns null when nothing matches.
        /// </summary>
        public TssbCk GetTssbCkData(String sbId)
        {
            var options = new QueryCkJhDataOptions();
            var ckList = base.QueryJsonModelList<TssbCk>(options.cks_tb, options.cks_keyField, options.cks_jsonField, strKey: sbId);
            if (ckList != null && ckList.Count() > 0)
            {
                var row = ckList[0];
                row.SBZT = SbztCode.YWL;
                row.Sfqk = "错误数量";

                return row;
            }
            return null;
        }

        public TssbJh GetTssbJhData(String sbId)
        {
            var options = new QueryCkJhDataOptions();
            // Same lookup as GetTssbCkData, but against the purchase table fields of the options.
            var ckList = base.QueryJsonModelList<TssbJh>(options.jhs_tb, options.jhs_keyField, options.jhs_jsonField, strKey: sbId);
            if (ckList != null && ckList.Count() > 0)
            {
                var row = ckList[0];
                row.SBZT = SbztCode.YWL;
                row.Sfqk = "错误数量";

                return row;
            }
            return null;
        }

        /// <summary>
        /// 获取归并单数据
        /// </summary>
        /// <param name="_sbYmPc"></param>
        /// <returns></returns>
        public TssbHz GetHzData(SbYmPc _sbYmPc)
        {
            // The subquery picks the highest SBCS for the given month and batch. The outer query
            // filters on SBYM, SBPC and that SBCS.
            var sql = new SqlStatementBuilder(@"
                SELECT t0.JSON FROM taskwork.BGD_TSSB_YSB_HZ t0 
                WHERE t0.SBYM={sbYm} AND t0.SBPC={sbPc} AND t0.SBCS=(SELECT MAX(SBCS) FROM taskwork.BGD_TSSB_YSB_HZ WHERE SBYM={sbYm} AND SBPC={sbPc})");
            sql.AddInputParameter("sbYm", FieldType.String, _sbYmPc.SBYM);
            sql.AddInputParameter("sbPc", FieldType.String, _sbYmPc.SBPC);
            sql.OutputLogSql();

            var hzList = SbDataQueryHelper.QueryJsonModelList<TssbHz>(sql);
            // Only the first parsed JSON row is returned, or null when the list is null or empty.
            return hzList != null ? hzList.FirstOrDefault() : null;
        }

        #region 全量数据查询
        /// <summary>
        /// No WHERE clause is added, so every row is paged in BGD_KEY order. options only supplies
        /// the paging.
        /// </summary>
        public ListResult<TssbCmCodeTz> GetCmCodeTzData(QueryCmCodeTzOptions options)
        {
            SqlStatementBuilder sqlCount = new SqlStatementBuilder();
            SqlStatementBuilder sqlPage = SysSqlHelper.CreatePageBuilder(options);
            sqlPage.AddTables(new String[] { "taskwork.BGD_TSSB_YSB_CMCODETZ t0" });
            sqlPage.AddField("t0.BGD_KEY");
            sqlPage.AddField("t0.JSON");
            sqlPage.AddField("t0.SBYM");
            sqlPage.AddField("t0.SBCS");
            sqlPage.AddField("t0.SBPC");
            sqlPage.AddField("t0.SBZT");
            sqlPage.AddOrderBy("t0.BGD_KEY");
            sqlPage.OutputLogSql();

            return ParseListResult<TssbCmCodeTz>(sqlCount, sqlPage);
        }

        /// <summary>
        /// Loads one record by key through the table names on a fresh options object. Returns the
        /// first match, or null.
        /// </summary>
        public TssbCmCodeTz GetCmCodeTzData(String sbId)
        {
            var options = new QueryCmCodeTzOptions();
            var funcList = base.QueryJsonModelList<TssbCmCodeTz>(options.tb_name, options.tb_keyField, options.tb_jsonField, strKey: sbId);
            if (funcList != null && funcList.Count() > 0)
                return funcList[0];
            
            return null;
        }

        public ListResult<TssbQksm> GetQksmData(QueryQksmOptions options)
        {
            SqlStatementBuilder sqlCount = new SqlStatementBuilder();
            SqlStatementBuilder sqlPage = SysSqlHelper.CreatePageBuilder(options);
            sqlPage.AddTables(new String[] { "taskwork.BGD_TSSB_YSB_QKSM t0" });
            sqlPage.AddField("t0.BGD_KEY");
            sqlPage.AddField("t0.JSON");
            sqlPage.AddField("t0.SBYM");
            sqlPage.AddField("t0.SBCS");
            sqlPage.AddField("t0.SBPC");
            sqlPage.AddField("t0.SBZT");
            sqlPage.AddOrderBy("t0.BGD_KEY");
            sqlPage.OutputLogSql();

            return ParseListResult<TssbQksm>(sqlCount, sqlPage);
        }

        public TssbQksm GetQksmData(String sbId)
        {
            var options = new QueryQksmOptions();
            var funcList = base.QueryJsonModelList<TssbQksm>(options.tb_name, options.tb_keyField, options.tb_jsonField, strKey: sbId);
            if (funcList != null && funcList.Count() > 0)
                return funcList[0];

            return null;
        }

        public ListResult<TssbMtcj> GetMtcjData(QueryMtcjOptions options)
        {
            SqlStatementBuilder sqlCount = new SqlStatementBuilder();
            SqlStatementBuilder sqlPage = SysSqlHelper.CreatePageBuilder(options);
            sqlPage.AddTables(new String[] { "taskwork.BGD_TSSB_YSB_MTCJ t0" });
            sqlPage.AddField("t0.BGD_KEY");
            sqlPage.AddField("t0.JSON");
            sqlPage.AddField("t0.SBYM");
            sqlPage.AddField("t0.SBCS");
            sqlPage.AddField("t0.SBPC");
            sqlPage.AddField("t0.SBZT");
            sqlPage.AddOrderBy("t0.BGD_KEY");
            sqlPage.OutputLogSql();

            return ParseListResult<TssbMtcj>(sqlCount, sqlPage);
        }

        public TssbMtcj GetMtcjData(String sbId)
        {
            var options = new QueryMtcjOptions();
            var funcList = base.QueryJsonModelList<TssbMtcj>(options.tb_name, options.tb_keyField, options.tb_jsonField, strKey: sbId);
            if (funcList != null && funcList.Count() > 0)
                return funcList[0];

            return null;
        }
        #endregion

        /// <summary>
        /// 出库
        /// </summary>
        /// <param name="sbym"></param>
        /// <param name="sbpc"></param>
        /// <param name="note"></param>
        /// <param name="tssbCks"></param>
        /// <param name="confirmFun"></param>
        /// <returns></returns>
        public MsgResult MtcjCk(String sbym, String sbpc, String note, List<TssbCk> tssbCks, Func<String, Boolean> confirmFun)
        {
            // MtcjCk and MtcjJh share mtcj. The element type T alone decides the model type used
            // downstream.
            return mtcj(sbym, sbpc, note, tssbCks, confirmFun);
        }

        /// <summary>
        /// 进货
        /// </summary>
        /// <param name="sbym"></param>
        /// <param name="sbpc"></param>
        /// <param name="note"></param>
        /// <param name="tssbJhs"></param>
        /// <param name="confirmFun"></param>
        /// <returns></returns>
        public MsgResult MtcjJh(String sbym, String sbpc, String note, List<TssbJh> tssbJhs, Func<String, Boolean> confirmFun)
        {
            return mtcj(sbym, sbpc, note, tssbJhs, confirmFun);
        }

        /// <summary>
        /// Advances a batch. If its highest SBCS is above zero, it first sends a receipt request
        /// and requires a YHZ row, then advances by model type. Otherwise it advances straight from
        /// the initial step.
        /// </summary>
        private MsgResult mtcj<T>(String sbym, String sbpc, String note, List<T> dataList, Func<String, Boolean> confirmFun)
        {
            //如果下载消息数据中有，则写入在下载消息服务中处理,其他都统一走业务处理：
            //1、判断业务应用类型
            //以个案为单位进行保存
            SbYmPc ympc = new SbYmPc();
            ympc.SBYM = sbym;
            ympc.SBPC = sbpc;
            
            // The model type is derived from T, not from the data. An empty dataList still runs
            // the whole flow.
            var modelType = YsbServiceFactory.AnalysisModelType((typeof(T)));

            var funcResult = MsgResult.Ok();
            //获取该统分申报预处理完经海关审核返回带回执的数据

            var sql = new SqlStatementBuilder(String.Format(@"select grid.SBCS AS SBCS,tmc.SLBH AS SLBH from (
                SELECT max(SBCS) SBCS FROM taskwork.BGD_TSSB_YSB_YM WHERE SBYM={0} AND SBPC={1}) grid
                LEFT JOIN taskwork.BGD_TSSB_YSB_YM tmc ON tmc.SBYM={0} AND tmc.SBPC={1} AND tmc.SBCS=grid.SBCS", "{sbym}", "{sbpc}"));
            // String.Format inserted the {sbym} and {sbpc} placeholders in both the subquery and
            // the join, so these two parameters serve both.
            sql.AddInputParameter("sbym", FieldType.String, sbym);
            sql.AddInputParameter("sbpc", FieldType.String, sbpc);
            sql.OutputLogSql();
            // Reads the first column, which is the batch's highest SBCS. Only a value above zero
            // takes the receipt path.
            var sbcs = sql.QueryScalar<long>();


            //判断统分申报是否已下载到本地，如已下载，则不发送收货消息，直接按照下载处理逻辑，否则该保存操作则为再次保存操作；
            if (sbcs > 0)
            {
                //生成回执申请消息
            var apiRequest = new ResponseAPIRequest(modelType);
            // A failed send returns its result at once with nothing stored. On success, the
            // request returned in obj is stored against the batch.
            funcResult = SendMessage(apiRequest);
            if (funcResult.success == true)
                    InsertResponseContainer(ympc, funcResult.obj as ResponseAPIRequest);
                else
                    return funcResult;
                //否则判断接收的回执消息中，是否有处理成功后消息需继续进行业务数据处理


                var filter_sql = new SqlStatementBuilder(@"SELECT COUNT(*) AS COUNT FROM taskwork.BGD_TSSB_YSB_YM WHERE SBYM={sbym}  AND SBPC={sbpc}  
                                and SBZT = {sbzt} ");
            filter_sql.AddInputParameter("sbym", FieldType.String, sbym);
            filter_sql.AddInputParameter("sbpc", FieldType.String, sbpc);
            filter_sql.AddInputParameter("sbzt", FieldType.String, SbztCode.YHZ);
            
            filter_sql.OutputLogSql();  
                
                // After the receipt request, the batch needs at least one row in YHZ status. With
                // none, the call fails with a receipt error and no step is advanced.
                var  filter_res =filter_sql.QueryCount();

                if(filter_res == 0)
                {

                    return MsgResult.NotOk(String.Format("接收回执消息失败！"));

                }
            
          
                
                // YsbCqzd models advance through GotoNextFromYjc, and every other model type
                // through GotoNextFromHz.
                if (modelType == TssbModelType.YsbCqzd)
                {
                    funcResult = GotoNextFromYjc<T>(dataList, ympc, note, confirmFun);
                    
                }
                else
                {
                    funcResult = GotoNextFromHz<T>(dataList, ympc, note, confirmFun);


                }

                return funcResult;

            }
             else
                {
                    // With no SBCS above zero, no message is sent and the batch advances from the
                    // initial step.
                    funcResult = GotoNextFromYSB<T>(dataList, ympc, note, confirmFun);
                    return funcResult;
                  
                    
                }
    
    }


/// <summary>
        /// 回退到指定工序
        /// </summary>
        /// <param name="sbYmPcList"></param>
        /// <param name="backStep"></param>
        /// <returns></returns>
        public MsgResult GotoBack(List<SbYmPc> sbYmPcList, TssbStep backStep)
        {
            // A null or empty list is rejected before any transaction opens.
            if (sbYmPcList == null || sbYmPcList.Count <= 0)
                return MsgResult.NotOk("缺少统分申报年月信息");

            try
            {
                // All rows are rolled back inside one scope. If any row throws, Complete is
                // skipped so nothing commits, and the exception message becomes the failure
                // result.
                using (TransactionScope ts = Db.CreateTransaction())
                {                    
                    YsbManageExcutor YsbManage = new YsbManageExcutor();
                    foreach(var row in sbYmPcList)
                    {
                        YsbManage.ExecuteReturnToNext(row, backStep);
                    }
                    ts.Complete();
                }
                return MsgResult.Ok("");
            }
            catch (Exception ex)
            {
                return MsgResult.NotOk(ex.Message);
            }
        }

        /// <summary>
        /// 打印TSSB
        /// </summary>
        public MsgResult PrintTssb(SysInfo sysInfo, SbYmPc ympc, PrintType printType)
        {
            try
            {
                // param carries four report values in this order: SBYM, SBPC, the print type's
                // description and its YSbType.
                Object[] param = new object[4];
                Object[] pars = new object[1];

                FastReportHelper helper = new FastReportHelper();
                // helper.DataSet is read further down, so Init must run before it.
                MsgResult result = helper.Init(sysInfo);

                param[0] = ympc.SBYM;
                param[1] = ympc.SBPC;
                param[2] = printType.GetDescription();
                param[3] = printType.GetAttr<PrintTypeEnumAttribute>().YSbType;

                // Chooses YsbCqzd when the print type's YSbType equals STR_YSB_CQZD, and YsbSjzd
                // otherwise. The model type selects the detail table whose BGD_TIME column feeds
                // the QR code.
                TssbModelType modelType = printType.GetAttrValue<PrintType, PrintTypeEnumAttribute, string>((o) => { return o.YSbType; }) == ElnolixTssbHelper.STR_YSB_CQZD ? TssbModelType.YsbCqzd : TssbModelType.YsbSjzd;
                //控件的value参数值（必须）：二维码内容。
                //控件的drawLogo参数值（非必须）：是否在二维码中心绘制Logo，缺省情况下为false。
                //控件的logoSizeColor参数值（非必须）：二维码中心Logo的颜色。
                //控件的logoSize参数值（非必须）：绘制Logo的尺寸大小。
                //控件的logoBGColor参数值（非必须）：绘制Logo背景的颜色。
                //控件的logoBGSize参数值（非必须）：绘制Logo背景的尺寸大小。
                //控件的caption参数值（非必须）：在二维码下面绘制文本内容。
                String timeStr = YsbServiceFactory.GetSbckDetailTableName(modelType) + ".BGD_TIME";
                // The QR payload is a JSON object built from three values, then passed through
                // ToBarcodeString. The time comes from the first row of the first table, so an
                // empty table throws and ends up as a NotOk result.
                pars[0] = new AppendParameter("Barcode1", CommonUtil.ToBarcodeString(CommonUtil.ToJsonString(new
                {
                    time = DateUtil.DateStringConvertToTicketTime(helper.DataSet.Tables[0].Rows[0][timeStr].ToString()),
                    serverUrl = CommonUtil.GetAllDeclareConnUrl(),
                    serviceAddress = CommonUtil.GetAppServiceAddress(),
                })));
                helper.Params = param;
                helper.SetParameter(pars);
                // The first table is renamed "main" before t2 and t3 are added, and the report is
                // shown with the print type's YsbReportlet.
                helper.DataSet.Tables[0].TableName = "main";
                helper.AddTables("t2");
                helper.AddTables("t3");
                helper.show(100, printType.GetAttr<PrintTypeEnumAttribute>().YsbReportlet);
                return MsgResult.Ok();
            }
            catch (Exception ex)
            {
                return MsgResult.NotOk(ex.Message);
            }
        }

        /// <summary>
        /// 获取统分申报年月批次信息
        /// 业务校验是否有统分申报正在进行中流程
        /// 如有统分申报业务未结束则直接跳转至统分申报流程
        /// TYPE:COMMON|TSSB|CQSPD^{"SBYM":"","SBPC":""}
        /// </summary>
        /// <returns></returns>
        public YsbYmPcResult GetMtcjSbYmPc()
        {
            // The returned batch is not changed here. Only the STATECODE rows of its model's table
            // are updated below.
            var result=GetSbYmPc();

            #region 更新状态码为已发送1 soap发送成功，0 http发送成功，2发送失败
            // For CQSPD, every row of the batch gets STATECODE 3 when the batch's TSSBLCSTATE is
            // 4, and 0 otherwise. Other model types besides SJZD skip the update.
            if (result.FullModelType == "TSSB|CQSPD")
            {
                //根据sbym和sbpc更新StateCode

                SqlStatementBuilder cqspd = new SqlStatementBuilder();
                cqspd.AppendSqlText(@"UPDATE taskwork.bgd_tssb_ysb_cqspd T0
                            SET STATECODE=(
                            SELECT CASE TSSBLCSTATE
                            WHEN 4 THEN 3
                            ELSE 0
                            END AS TSSBLCSTATE FROM  [taskwork].[BGD_TSSB_YSB_YM] T1 
                            WHERE T1.SBYM={sbym} AND T1.SBPC={sbpc}
                            AND T0.SBYM=T1.SBYM
                            AND T0.SBPC=T1.SBPC) 
                            WHERE SBYM={sbym} AND SBPC={sbpc}");
                cqspd.AddInputParameter("sbym", FieldType.String, result.SBYM);
                cqspd.AddInputParameter("sbpc", FieldType.String, result.SBPC);
                cqspd.OutputLogSql();
                cqspd.ExecNonQuery();
            }
            else if (result.FullModelType == "TSSB|SJZD")
            {
                //根据sbym和sbpc更新StateCode

                SqlStatementBuilder cqspd = new SqlStatementBuilder();
                // Same STATECODE update as the CQSPD branch, applied to the sjzd table for SJZD
                // batches.
                cqspd.AppendSqlText(@"UPDATE taskwork.bgd_tssb_ysb_sjzd T0
                            SET STATECODE=(
                            SELECT CASE TSSBLCSTATE
                            WHEN 4 THEN 3
                            ELSE 0
                            END AS TSSBLCSTATE FROM  [taskwork].[BGD_TSSB_YSB_YM] T1 
                            WHERE T1.SBYM={sbym} AND T1.SBPC={sbpc}
                            AND T0.SBYM=T1.SBYM
                            AND T0.SBPC=T1.SBPC) 
                            WHERE SBYM={sbym} AND SBPC={sbpc}");
                cqspd.AddInputParameter("sbym", FieldType.String, result.SBYM);
                cqspd.AddInputParameter("sbpc", FieldType.String, result.SBPC);
                cqspd.OutputLogSql();
                cqspd.ExecNonQuery();
            }
            
            #endregion
            return result;
        }

       

        /// <summary>
        /// 静态构造（初始化数据）
        /// </summary>
        static YsbManage()
        {
            //加载期间注册类型搜索
            TssbHelper.RegisterTssbModelServiceType<YsbCqzd, YsbCqzdService>(TssbModelType.YsbCqzd);
            // The static constructor runs once, before the first use of YsbManage, so both pairs
            // are registered before any instance method runs.
            TssbHelper.RegisterTssbModelServiceType<SjzdQk, YsbSjzdService>(TssbModelType.YsbSjzd);
        }
    }
}
