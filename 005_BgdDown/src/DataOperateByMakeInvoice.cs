/*
 * Data access for invoicing: customer rows in t_bgd_kpcustomer, codes held in t_bgd_ssbm and
 * joined to T_DESC_XGAREA, the invoice item export and a list of extraction flags. Reads mostly go
 * through SqlDb and are mapped to typed lists. Writes go through OracleDb with parameters built
 * from a name list and a matching value list. Most failures are logged and reported as null or
 * false rather than thrown. SsbmInit seeds and refreshes t_bgd_ssbm from t_bgd_lastssbm, CheckSsbm
 * looks for invoice names shared by several codes, and GetFpmxList reads the invoice items for a
 * set of codes. The shared instance is the only way in, since the constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DBUtility;
using System.Data;
using Sys.Safe;
using Newtonsoft.Json.Linq;
using BgdOperate.SSBGrid;

namespace BgdDown
{
    /// <summary>
    /// 开票数据操作类
    /// </summary>
    public partial class DataOperateByMakeInvoice
    {
        public static DataOperateByMakeInvoice instance = new DataOperateByMakeInvoice();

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
        DataOperateByMakeInvoice()
        {
            
        }

        #region 客户资料
        /// <summary>
        /// 查询获取客户信息列表 2016-11-15
        /// </summary>
        /// <returns></returns>
        public List<CustomerInfo> GetCustomerList()
        {
            // Every row of t_bgd_kpcustomer is read with no filter, and
            // DataTableToCustomerInfoList maps the rows to CustomerInfo objects.
            string sql = "select * from t_bgd_kpcustomer";
            DataTable dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sql);
            return DataTableToCustomerInfoList(dt);
        }

        /// <summary>
        /// 添加客户资料 2016-11-15
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public CustomerInfo AddCustomer(CustomerInfo customer)
        {
            string sql = @"insert into t_bgd_kpcustomer 
                              (ID,XFDM,XFMC,TELPHONE,BANK,ACCOUNT,ADDRESS,EMAIL,REMARK,YSSBH,LSSBH,JSSBH,LSFL,JSR,BGDXYH,BS,LXR) 
                          values(?ID,?XFDM,?XFMC,?TELPHONE,?BANK,?ACCOUNT,?ADDRESS,?EMAIL,?REMARK,?YSSBH,?LSSBH,?JSSBH,?LSFL,?JSR,?BGDXYH,?BS,?LXR) ";
            try
            {
                // formtCustomer runs first, so an existing row with the same ID can fill blank
                // LXR, BGDXYH and LSFL values before the values are bound.
                formtCustomer(customer);
                // Parameter values are paired with CustomerInfo.getNames() by position, so the
                // order of getPropertys() must match it.
                SQLDB.OracleDb().ExecuteSql(sql, BizPub.getOracleParams(CustomerInfo.getNames(), customer.getPropertys()));
                // On success the same object, possibly updated by formtCustomer, comes back; any
                // exception from the lookup or the insert is logged and turned into null.
                return customer;
            }
            catch (Exception e)
            {
                PubClass.WriteLogFile("执行添加客户资料出错", e, true);
                return null;
            }
        }

        /// <summary>
        /// 修改客户资料 2016-11-15
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public CustomerInfo UpdateCustomer(CustomerInfo customer)
        {
            string sql = @"update t_bgd_kpcustomer set 
                            XFDM = ?XFDM,XFMC = ?XFMC,TELPHONE = ?TELPHONE,BANK = ?BANK,ACCOUNT = ?ACCOUNT,ADDRESS = ?ADDRESS,EMAIL = ?EMAIL,
                            REMARK = ?REMARK,YSSBH = ?YSSBH,LSSBH = ?LSSBH,JSSBH = ?JSSBH,LSFL = ?LSFL,JSR = ?JSR,BGDXYH = ?BGDXYH,BS = ?BS,LXR = ?LXR " +
                            " WHERE ID = ?ID";
            try
            {
                // formtCustomer fills blank LXR, BGDXYH and LSFL values from the stored row, then
                // every listed column is overwritten with the object's current values.
                formtCustomer(customer);
                SQLDB.OracleDb().ExecuteSql(sql, BizPub.getOracleParams(CustomerInfo.getNames(), customer.getPropertys()));
                return customer;
            }
            catch (Exception e)
            {
                PubClass.WriteLogFile("执行修改客户资料出错", e, true);
                return null;
            }
        }

        /// <summary>
        /// 修改客户资料时,如果无表头信息 查询部分数据，防止直接修改后表头信息被删除
        /// </summary>
        /// <param name="customer"></param>
        private void formtCustomer(CustomerInfo customer)
        {
            // The lookup binds customer.Id as text to ?ID; if no row is found, the customer is
            // left unchanged.
            string sql = "select * from t_bgd_kpcustomer where id=?ID";
            DataTable dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sql, customer.Id + "");
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];

                // A field counts as blank when it is null or whitespace only, and the stored value
                // is trimmed before use. For example, a blank Lxr with a stored LXR of ' ABC '
                // becomes 'ABC'. Fields that already hold text keep it.
                if (customer.Lxr == null || customer.Lxr.Trim() == "")
                    customer.Lxr = dr["LXR"].ToString().Trim();

                if (customer.Bgdxyh == null || customer.Bgdxyh.Trim() == "")
                    customer.Bgdxyh = dr["BGDXYH"].ToString().Trim();

                if (customer.Lsfl == null || customer.Lsfl.Trim() == "")
                    customer.Lsfl = dr["LSFL"].ToString().Trim();
            }

        }

        /// <summary>
        /// 根据客户id删除客户资料 2016-11-15
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool DeleteCustomer(List<Guid> idList)
        {
            string sql = @"delete from t_bgd_kpcustomer where id in (@id)";
            try
            {
                // Each ID runs its own delete, so a failure part way leaves the earlier deletions
                // in place and returns false. An empty list returns true without querying, and a
                // null list is caught and returns false.
                foreach (Guid id in idList)
                {
                    SQLDB.OracleDb().ExecuteSql(sql, new object[] { id });
                }
                return true;
            }
            catch (Exception e)
            {
                PubClass.WriteLogFile("执行删除客户资料出错", e, true);
                return false;
            }
        }

        #endregion

        #region 税收分类
        /// <summary>
        /// 查询获取所有的税收编码信息
        /// </summary>
        public List<SsbmInfo> GetSsbmInfo()
        {
            // Each T_DESC_XGAREA row is combined with its matches. IS_U is '1' when t_bgd_ssbm has
            // a row with the same ZID, and IS_COORD is '1' when t_bgd_LASTSSBM does. IS_BC and
            // IS_BCFWG are '1' when t_bgd_cdz_manual_logs and t_bgd_cdz_logs hold the ZID as
            // ssbm_id. LASTMC comes from a t_bgd_ssbm row whose ssbm_id equals the ZID. KPLX,
            // HAVE_WZ and SPLAYOUT are fixed constants, and a null MC or YXBZ_ZF falls back to ''
            // or '1'.
            const string mc_sql = @"SELECT 
                                               T_DESC_XGAREA.ZID AS ZID, 
                                               T_DESC_XGAREA.XH AS XH, 
                                               IFNULL(T_DESC_XGAREA.MC, '') AS MC, 
                                               IFNULL(T_DESC_XGAREA.YXBZ_ZF, N'1') AS YXBZ_ZF ,

                                                CASE WHEN t_uu.ZID is null THEN '0' ELSE '1' END  as 'IS_U',
                                                CASE WHEN t_coord.ZID is null THEN '0' ELSE '1' END  as 'IS_COORD',
                                                '' as 'KPLX',
                                               IFNULL(t_LASTMC.mc, '') as 'LASTMC',
                                               IFNULL(t_UU.mc ,'')  as 'KPMC',
                                               IFNULL(t_COORD.mc ,'')  as 'KPMC_COORD',
                                               'false' as HAVE_WZ,
                                               '0' AS SPLAYOUT,
                                               CASE WHEN T_bc.bgd_id is null THEN '0' ELSE '1' END  as 'IS_BC',
                                                CASE WHEN T_bcfwg.bgd_id is null THEN '0' ELSE '1' END  as 'IS_BCFWG'
                                             FROM t_desc_xgarea LEFT JOIN t_bgd_ssbm t_UU ON T_DESC_XGAREA.ZID = t_UU.ZID

                                             LEFT JOIN t_bgd_LASTSSBM t_COORD ON T_DESC_XGAREA.ZID = t_COORD.ZID
                                             LEFT JOIN t_bgd_ssbm t_LASTMC ON T_DESC_XGAREA.zid = t_LASTMC.ssbm_id

                                             LEFT JOIN t_bgd_cdz_manual_logs t_bc ON T_DESC_XGAREA.ZID = t_bc.ssbm_id
                                             LEFT JOIN t_bgd_cdz_logs t_bcfwg ON T_DESC_XGAREA.ZID = t_bcfwg.ssbm_id
                                             ";

            DataTable dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(mc_sql);

            return DataTableToSsbmInfoList(dt);
        }

        /// <summary>
        /// 查询获取所有的税收编码信息
        /// </summary>
        public List<SsbmInfo> GetSsbmInfo(List<string> bgdNoList)
        {
            // A null or empty list means no filter, so every code is returned; otherwise the ZID
            // values become an IN condition.
            if (bgdNoList == null || bgdNoList.Count == 0)
                return GetSsbmInfo("");
            // Both branches go to the private string overload, whose query differs from the
            // parameterless one. It joins t_bgd_coord instead of t_bgd_LASTSSBM, matches the log
            // tables on bgd_id, and has no LASTMC column.
            return GetSsbmInfo("ZID IN (" + StringUtils.GetDbInCondition(bgdNoList) + ")");
        }

        /// <summary>
        /// 开票查询获取所有的税收编码信息 2016-11-07
        /// </summary>
        private List<SsbmInfo> GetSsbmInfo(string condition)
        {
            const string mc_sql = @"  SELECT 
                                                T_DESC_XGAREA.ZID AS ZID, 
                                                T_DESC_XGAREA.XH AS XH, 
                                                IFNULL(T_DESC_XGAREA.MC, '') AS MC, 
                                                IFNULL(T_DESC_XGAREA.YXBZ_ZF, N'1') AS YXBZ_ZF ,
                                                CASE WHEN t_bgd_ssbm.ZID is null THEN '0' ELSE '1' END  as 'IS_U',
                                            CASE WHEN t_bgd_coord.ZID is null THEN '0' ELSE '1' END  as 'IS_COORD',
                                                 '' as 'KPLX',
                                                IFNULL(t_bgd_ssbm.MC, '') AS KPMC,
                                                IFNULL(t_bgd_coord.mc, '') AS KPMC_COORD,
                                                'false' as HAVE_WZ,
                                                '0' AS SPLAYOUT,
                                                CASE WHEN T_bcpz.bgd_id is null THEN '0' ELSE '1' END  as 'IS_BC',
                                                CASE WHEN T_bcfwg.bgd_id is null THEN '0' ELSE '1' END  as 'IS_BCFWG'
                                        FROM t_desc_xgarea LEFT JOIN t_bgd_ssbm ON T_DESC_XGAREA.ZID = t_bgd_ssbm.ZID
                                        LEFT JOIN t_bgd_coord ON T_DESC_XGAREA.zid = t_bgd_coord.zid 
                                        LEFT JOIN t_bgd_cdz_manual_logs T_bcpz ON T_DESC_XGAREA.ZID = T_bcpz.bgd_id
                                        LEFT JOIN t_bgd_cdz_logs T_bcfwg ON T_DESC_XGAREA.ZID = T_bcfwg.bgd_id
                          ";
            DataTable dt = null;
            // A blank condition runs the base query directly. Otherwise the query is wrapped as a
            // subquery, so the condition can refer to its output names such as ZID.
            if (condition.Trim() == "")
            {
                dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(mc_sql);
            }
            else
            {
                string sqlstr = "SELECT * FROM ( " + mc_sql + " ) a WHERE " + condition;
                dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sqlstr);
            }
            return DataTableToSsbmInfoList(dt);
        }

        /// <summary>
        /// 更新税收编码的开票类型，和开票名称 2016-11-07
        /// </summary>
        /// <param name="ssbm"></param>
        /// <returns></returns>
        public SsbmInfo UpdateCustomer(SsbmInfo ssbm)
        {
            // BGD_SSBM_TYPE_UPDATE receives four positional values: ssbm.Edition, Kplx, Kpmc and
            // the constant -1.
            string sql = @"BGD_SSBM_TYPE_UPDATE ?p_BGD_ID , ?p_KPLX , ?p_MC , ?p_COUNTER";

            try
            {
                int result = SQLDB.OracleDb().ExecuteSqlTrans(sql, new object[] { ssbm.Edition, ssbm.Kplx, ssbm.Kpmc, -1 });
                // A zero or negative result is logged with a newly built exception that carries
                // the Edition value. Like a thrown exception, it makes the method return null.
                if (result > 0)
                    return ssbm;
                else
                {
                    PubClass.WriteLogFile("更新税收编码的开票类型，和开票名称:" + ssbm.Edition, new Exception("result=0"), true);
                    return null;
                }
            }
            catch (Exception e)
            {
                PubClass.WriteLogFile("更新税收编码的开票类型，和开票名称出错", e, true);
                return null;
            }
        }

        /// <summary>
        /// 初始化最简和统一编码 2016-12-01
        /// </summary>
        /// <returns></returns>
        public bool SsbmInit()
        {
            // Inserts a t_bgd_ssbm row, with a new GUID, KPLX 2 and YXBZ_ZF '1', for each
            // t_bgd_lastssbm row whose ZID is not yet present in t_bgd_ssbm.
            const string initSql = @"insert into t_bgd_ssbm 
                                          (ID,zid,mc,kplx,last_modify_time,yxbz_zf)
                                             select SYS_GUID() AS ID,
                                                        zid,mc,2,SYSDATE,N'1'  from t_bgd_lastssbm 

                                             where zid not in 
                                             (select distinct zid from t_bgd_ssbm)
                                      ";
            // Then sets KPLX 2 and copies MC from t_bgd_lastssbm for every t_bgd_ssbm row whose
            // ZID exists there, including rows the insert just added. For example, if
            // t_bgd_lastssbm holds ZIDs A and B and t_bgd_ssbm holds A and C, then B is inserted,
            // A and B are updated, and C is left as it is.
            const string updateSql = @"
                                          update t_bgd_ssbm
                                          set kplx=2,
                                                mc=(select mc from t_bgd_lastssbm where zid=t_bgd_ssbm.zid),
                                                last_modify_time=SYSDATE
                                          where EXISTS (select zid from t_bgd_lastssbm 
                                                                    where t_bgd_ssbm.zid=t_bgd_lastssbm.zid)
                                        ";
            try
            {
                // Both statements go to a single ExecuteSqlTran call with null parameter lists,
                // insert first; an exception is logged and reported as false.
                return SQLDB.OracleDb().ExecuteSqlTran(initSql, null, updateSql, null);
            }
            catch (Exception e)
            {
                PubClass.WriteLogFile("初始化最简和统一编码出错", e, true);
                return false;
            }
        }
        #endregion

        #region 加载设置
        /// <summary>
        /// 库房设置获取所有需要的信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetMemoSetingDt()
        {
            // Lists T_DESC_XGAREA entries whose XH does not appear in t_bgd_ssbm, with the same
            // null defaults for MC and YXBZ_ZF as the code queries.
            string mc_sql = "SELECT T_DESC_XGAREA.XH AS XH, IFNULL(T_DESC_XGAREA.MC, '') AS MC,IFNULL(T_DESC_XGAREA.YXBZ_ZF, N'1') AS YXBZ_ZF FROM  T_DESC_XGAREA "
                           + " WHERE T_DESC_XGAREA.XH NOT IN (select XH from t_bgd_ssbm)";
            return Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(mc_sql);
        }
        #endregion
        /// <summary>
        /// 检查税收编码是否能够开单。
        /// </summary>
        /// <param name="bgdNoList">需要检查的税收编码传入的数组</param>
        public bool CheckSsbm(List<string> bgdNoList)
        {
            // The list must not be null; an empty list is treated as not invoiceable.
            if (bgdNoList.Count == 0)
                return false;
            //根据表单里面的税收编码，查询有没有重复开票名称
            string bgdnoInStr = StringUtils.GetDbInCondition(bgdNoList);
            // The whole IN-list text is passed as the single argument of BGD_PROC_FOR_BGDPZ. Each
            // distinct ZID, KPLX and MC combination of the returned codes counts once, and any MC
            // left with more than one combination is returned. For example, codes A and B both
            // mapped to MC 'X' give one row 'X', so the check fails.
            string sql = @"SELECT distinct(MC) AS MC FROM 
                                   (SELECT DISTINCT T.ZID,KPLX,lc.MC AS MC 
                                      FROM (SELECT  DISTINCT ZID FROM TABLE(BGD_PROC_FOR_BGDPZ(?)))T
                                       LEFT JOIN t_bgd_ssbm LC ON T.zid = LC.zid
                                    )
                               GROUP BY MC
                               HAVING count(1) > 1";
            DataTable dt = Sys.Safe.DBUtility.SQLDB.SqlDb().GetDataTable(sql, bgdnoInStr);
            // A null result is treated the same as finding no duplicates and returns true.
            if (dt != null && dt.Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        #region 开具发票 2016-11-28
        /// <summary>
        /// 根据表单的税收编码获取需要开票的发票商品信息
        /// </summary>
        /// <returns></returns>
        public List<Fpmx> GetFpmxList(List<string> bgdNoList)
        {
            // With no codes, the condition is the literal '-1' instead of a list built from the
            // input.
            string hCondition = null;
            if (bgdNoList != null && bgdNoList.Count > 0)
                hCondition = StringUtils.GetDbInCondition(bgdNoList);
            else
                hCondition = "'-1'";

            // codeMatchingType only decides how many argument pairs are passed to the chosen
            // template below.
            string codeMatchingType = BgdPub.getConfXmlValue(@"Config/configness/hz_spfl/hz_spfl.xml", "config/gridConfig/codeMatchingType");
            string xfdm = SPPipeiProc.GetXfdm();

            // Every ?ssqh token in the chosen template is replaced with this text before the query
            // runs.
            string param = "1234";

            /** 动态配置发票明细导出 */
            string exportSql = SQL_TEMPLATE.special_SelectFpmx_ywwl;
            string strConfigValue = BgdPub.getConfXmlValue(@"Config/configness/bszs_qdlx_config", "config/kpfpConfig/export/xmlAttribute");
            // A missing, blank or '1' setting selects special_SelectFpmx_ywwl, and '3', '4' and
            // '5' select their own templates. Any other value, such as '2', keeps the ywwl
            // template assigned above.
            if (strConfigValue == null || strConfigValue.Trim() == "" || strConfigValue.Trim() == "1")
            {
                exportSql = SQL_TEMPLATE.special_SelectFpmx_ywwl;
            }
            else if (strConfigValue.Trim() == "3")
            {
                exportSql = SQL_TEMPLATE.special_SelectFpmx_Config003;
            }
            else if (strConfigValue.Trim() == "4")
            {
                exportSql = SQL_TEMPLATE.special_SelectFpmx_Config004;
            }
            else if (strConfigValue.Trim() == "5")
            {
                exportSql = SQL_TEMPLATE.special_SelectFpmx_Config005;
            }

            List<Fpmx> list_fpmx = null;
            // When codeMatchingType is '1', the xfdm and condition pair is passed twice, otherwise
            // three times, always in that order; ReadFpmx builds each Fpmx from a row.
            if (codeMatchingType == "1")
            {
                list_fpmx = Sys.Safe.DBUtility.SQLDB.SqlDb().ExecuteReader<Fpmx>(exportSql.Replace("?ssqh", param), ReadFpmx, xfdm, hCondition, xfdm, hCondition);
            }
            else
            {
                list_fpmx = Sys.Safe.DBUtility.SQLDB.SqlDb().ExecuteReader<Fpmx>(exportSql.Replace("?ssqh", param), ReadFpmx, xfdm, hCondition, xfdm, hCondition, xfdm, hCondition);
            }
            return list_fpmx;
        }

        #endregion
        #region 开票相关查询

        /// <summary>
        /// 查询获取抽取标志
        /// 调用预流程功能，获取抽取标志
        /// </summary>
        public List<KeyValue> GetShowBzList()
        {
            StringBuilder sqlBuilder = new StringBuilder();
            // PX is converted with TO_NUMBER for sorting, so '10' comes after '9' instead of
            // before it. Only rows with SFQY = 1 are listed, each with ENABLE fixed to '1'.
            sqlBuilder.Append("select  ");
            sqlBuilder.Append("       ZID as 'KEY', '1' as 'ENABLE' , YWMC as 'VAL'           ");
            sqlBuilder.Append("from BGD_YLC_JCSZ  where SFQY = 1 ");
            sqlBuilder.Append("order by  TO_NUMBER(PX) ASC  ");
            // The helper is disposed by the using block after the rows have been converted to
            // KeyValue items.
            using (DbHelperForOra dbhelper = DbHelperForOra.GetInstance())

            {
                DataTable dt = dbhelper.ExecuteDataTable(sqlBuilder.ToString());
                return BizPub.DataTableToKeyValueList(dt);
            }

        }
        #endregion
    }
}
