/*
 * Data access for payment records kept in t_bgd_fkxx and the tables that hang off it. It builds
 * tables whose column layout comes from TableStruceOp structure descriptions, deletes records of
 * three kinds by ID, and reads payment data in two steps. GetFkSbympc lists one summary row per
 * SSQH, SB_YM, SB_PC and CZR group. GetFkDetail then loads the records of one such group, followed
 * by their item rows and TSJH rows, as a two-table DataSet. All access goes through the shared
 * instance, since the constructor is private.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BgdOperate;
using DBUtility;
using System.Data;
using Newtonsoft.Json.Linq;
using Sys.Safe;
using BgdOperate.SSBGrid;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace BgdDown
{
    /// <summary>
    /// 缴款数据操作类
    /// </summary>
    public class DataOperateByFkData
    {
        public static DataOperateByFkData instance = new DataOperateByFkData();

        
        /// <summary>
        /// 用户访问数据库的字符串
        /// </summary>
        private string coonSourceStr
        {
            get
            {
                return UserInfo.getInstance().getBgdConn();
            }
        }

        /// <summary>
        /// 私有的构造函数
        /// </summary>
        DataOperateByFkData()
        {

        }       

        #region 通览  通览数据列表
        /// <summary>
        /// 获取通览数据列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetTssbNullTable()
        {
            // The column layout comes from the description returned by
            // TableStruceOp.GetTable_Tssb; the other two getters work the same way with their own
            // descriptions.
            return Create_xGrid.CreateDataTableFormXml(TableStruceOp.GetTable_Tssb());
        }
        #endregion

        #region 通览  特殊缴款数据列表
        /// <summary>
        /// 获取特殊缴款数据列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetTsjhNullTable()
        {
            return Create_xGrid.CreateDataTableFormXml(TableStruceOp.GetTable_Tsjh());
        }
        #endregion

        #region 通览 获取凭证数据列表

        /// <summary>
        /// 获取凭证数据列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetHwcksbNullTable()
        {
            return Create_xGrid.CreateDataTableFormXml(TableStruceOp.GetTable_Hwck());
        }
        #endregion

        /// <summary>
        /// 根据业务ID数组删除核定审报表中数据
        /// </summary>
        /// <param name="ywIDList">业务ID数组</param>
        /// <returns></returns>
        public int DelHwcksbByYwID(List<string> ywIDList)
        {
            // Null or empty lists return 0 without touching the database, so no empty IN () list
            // is ever sent.
            if (ywIDList == null || ywIDList.Count == 0)
                return 0;
            string strIDList = StringUtils.GetDbInCondition(ywIDList);
            // The IDs are inlined into the IN clause as the text built by GetDbInCondition, and
            // the method returns whatever count ExeSqlTrans reports.
            string sql = "delete from t_bgd_hwcksb where id in(" + strIDList + ")";
            return Sys.Safe.DBUtility.SQLDB.SqlDb().ExeSqlTrans(sql);
        }


        /// <summary>
        /// 根据业务ID数组删除特殊审报表中数据
        /// </summary>
        /// <param name="ywIDList">业务ID数组</param>
        /// <returns></returns>
        public int DelTssbByYwID(List<string> ywIDList)
        {
            if (ywIDList == null || ywIDList.Count == 0)
                return 0;
            string strIDList = StringUtils.GetDbInCondition(ywIDList);
            string sql = "delete from t_bgd_tsssb where id in(" + strIDList + ")";
            return Sys.Safe.DBUtility.SQLDB.SqlDb().ExeSqlTrans(sql);
        }


        /// <summary>
        /// 根据业务ID数组删除特殊缴款表中数据
        /// </summary>
        /// <param name="ywIDList">业务ID数组</param>
        /// <returns></returns>
        public int DelTsjhByYwID(List<string> ywIDList)
        {
            if (ywIDList == null || ywIDList.Count == 0)
                return 0;
            string strIDList = StringUtils.GetDbInCondition(ywIDList);
            string sql = "delete from t_bgd_tsjh where ID in(" + strIDList + ")";
            
            return Sys.Safe.DBUtility.SQLDB.SqlDb().ExeSqlTrans(sql); 
        }

        /// <summary>
        /// 根据的SQL语句获取DataTalbe.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable(string sql)
        {
            // The SQL text is passed through unchanged.
            return Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sql);
        }

        /// <summary>
        /// 获取缴款数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetFkSbympc()
        {
            // SB_TIMES counts the t_bgd_fkxx rows in each SSQH, SB_YM, SB_PC, CZR group. CZSJ
            // joins five 2-character slices of SBRQTZ that start at positions 6, 9, 12, 15 and 18.
            // A 19-character SBRQTZ therefore yields a 10-character string, skipping characters 1
            // to 5, 8, 11, 14 and 17.
            string sql = "SELECT a.SSQH AS SSQH,a.SB_YM AS SB_YM,a.SB_PC AS SB_PC,COUNT(1) AS SB_TIMES,a.CZR AS CZR, "
                       + "SUBSTR(SBRQTZ,6,2)||SUBSTR(SBRQTZ,9,2)||SUBSTR(SBRQTZ,12,2)||SUBSTR(SBRQTZ,15,2)||SUBSTR(SBRQTZ,18,2) AS CZSJ "
                       + "from t_bgd_fkxx a "
                       + "GROUP BY a.SSQH,a.SB_YM,a.SB_PC,a.CZR "
                       + "order by a.SSQH asc";
            DataTable dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sql);
            // A null result is returned as null rather than as an empty table, so callers must
            // check for it.
            if (dt == null)
            {
                return dt;
            }
            foreach (DataRow row in dt.Rows)
            {
                //时间 排队
                row["CZSJ"] = BizPub.reverseStr(row["CZSJ"].ToString(),2); 
            }
            return dt;
        }
        /// <summary>
        /// 获取明细、子表数据
        /// </summary>
        /// <param name="cpcode"></param>
        /// <param name="sb_ym"></param>
        /// <param name="sb_pc"></param>
        /// <param name="czr">操作人，与列表的分组一致</param>
        /// <returns></returns>
        public DataSet GetFkDetail(string cpcode, string sb_ym, string sb_pc, string czr)
        {
            // All three keys are required; a blank one returns null before any query runs.
            if (string.IsNullOrWhiteSpace(cpcode) || string.IsNullOrWhiteSpace(sb_ym) || string.IsNullOrWhiteSpace(sb_pc))
                return null;
            // Single quotes in each key are doubled so they stay inside the N'...' literals.
            String sql = "SELECT distinct a.* FROM t_bgd_fkxx a "
                      + "WHERE a.SSQH=N'" + cpcode.Replace("'", "''") + "' AND a.SB_YM=N'" + sb_ym.Replace("'", "''") + "' AND a.SB_PC=N'" + sb_pc.Replace("'", "''") + "' AND a.CZR=N'" + czr.Replace("'", "''") + "'";
            DataTable dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sql);
            if (dt == null)
            {
                return null;
            }
            // IDs and SBH numbers are collected row by row, so both lists hold one entry per
            // returned record, with repeated SBH values kept.
            List<String> fk_SBIDs = new List<string>();
            ArrayList fk_SBH = new ArrayList();//获取申报号
            foreach (DataRow row in dt.Rows)
            {
                fk_SBIDs.Add(row["ID"].ToString());
                fk_SBH.Add(row["SBH"].ToString());
            }

            //截取申报号
            string subSbhStr = StringUtils.ArrayToStr(fk_SBH);
            // Two statements separated by a semicolon run as one batch and come back as one
            // DataSet. The first pairs each selected record with its t_bgd_fksb and t_bgd_fkmx
            // rows, sorted by HEADERTYPE descending and then XH ascending. The second pairs the
            // records with their T_BGD_TSJH rows. Both are limited to the collected IDs and SBH
            // values. Because they are LEFT JOINs, a record with no child rows still gives one row
            // with null child columns.
            string detailSql = "SELECT A3.XH,A3.HSSBH,A3.HWMC,A3.HSGGXH,A3.HSZJLX,A3.CCGG,A3.SL, A3.HSSL,A3.SHJSZB, A3.DJ,A3.ZXS_JE,A3.CZ_JE,A3.ZYHSBS,A3.ZYHSMC,A3.ZYHSSL, A3.ZYHSSL1,A3.ZYHSSL2,A3.ZYHSSL3,A3.ZYHSDW,A3.ZYHSDJ,A3.ZYHSJE,A3.ZS,A3.WSJE,A3.HGDBH, A3.XHHZSPMC FROM (select * from t_bgd_fkxx where ID in (" + StringUtils.GetDbInCondition(fk_SBIDs) + ")) A1 "
                          + " LEFT JOIN t_bgd_fksb A2 ON A1.ID = A2.ZID"
                          + " LEFT JOIN t_bgd_fkmx A3 ON A1.ID = A3.ZID"
                          + " WHERE A1.SBH in (" + subSbhStr + ")"
                          + " order by A2.HEADERTYPE desc,A3.XH asc ;"
                          + "SELECT B1.*,B2.HSSBH,B2.HWMC,B2.HSGGXH,B2.HSZJLX,B2.CCGG,B2.SL, " +
                            "B2.HSSL,B2.SHJSZB, " +
                            "B2.ZS,B2.WSJE FROM (select * from t_bgd_fkxx where ID in (" + StringUtils.GetDbInCondition(fk_SBIDs) + ")) B1 " +
                          " LEFT JOIN T_BGD_TSJH B2 ON B1.ID = B2.ZID" +
                          " WHERE B1.SBH in (" + subSbhStr + ")";

            return SQLDB.SqlDb().GetDataSetTable(detailSql);
        }
    }
}
