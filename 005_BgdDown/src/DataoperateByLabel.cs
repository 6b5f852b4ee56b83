/*
 * Database access for labels stored in t_bgd_libary_label and for the links between labels and
 * record IDs. GetLabelList adds to each label the number of its T_BGD_LABEL_REL rows. The update
 * and insert methods keep label rows, with a duplicate-name check for one module. The link methods
 * apply, list and remove links per module (MOUDEL) for lists of record IDs. Writes report success
 * as true or false and mostly log failures instead of throwing. Callers reach it through the
 * shared instance, since the constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility;
using System.Data;
using System.Diagnostics;

namespace BgdDown
{
    /// <summary>
    /// 标签功能数据库操作类
    /// </summary>
    public partial class DataoperateByLabel
    {
        public static DataoperateByLabel instance = new DataoperateByLabel();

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
        DataoperateByLabel()
        {

        }    

        #region 标签相关操作
        /// <summary>
        /// 获取标签列表 2016-11-16
        /// </summary>
        /// <returns></returns>
        public List<t_label_info> GetLabelList()
        {
            // Labels with no relation rows get COUNT_MEMO 0 through nvl; results are sorted by
            // ORDERBY and mapped by DataTableToLabels.
            string sql = @"select t.label_id,t.name,t.color,t.orderby,t.moduel,t.operator,t.create_time,t.last_modify_time,  
                                        nvl(t1.count_memo, 0) as COUNT_MEMO
       from t_bgd_libary_label t 
       left join
       ( SELECT LABEL_ID, COUNT(1) as count_memo
          FROM T_BGD_LABEL_REL
          GROUP BY LABEL_ID) t1
       on t.label_id = t1.label_id 
       order by t.ORDERBY     ";

            DataTable dt = SQLDB.SqlDb().GetDataTable(sql);
            return DataTableToLabels(dt);
        }

        /// <summary>
        /// 更新标签 2016-11-16
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public bool UpdataLabel(t_label_info label)
        {
            // The duplicate-name check runs only when the label belongs to Moduel.Submit, and a
            // clash returns false without updating. Labels of other modules are updated even if
            // their name is already in use.
            var mo = (int)Moduel.Submit;//暂时先附件审报备注
            //如果修改标签为已审报备注
            if (label.MOUDEL == mo)
            {
                //如果找到与修改标签为已审报备注的标签名称相同的标签数量
                if (IsExistName(label.NAME, label.LABEL_ID, mo + ""))
                {
                    return false;
                }
            }
            // Values are bound from t_label_info.GetNames() and GetPropertys() by position, and
            // LAST_MODIFY_TIME is set by the database rather than by the caller.
            string updateStr = @"update t_bgd_libary_label set NAME = ?NAME, COLOR = ?COLOR, ORDERBY = ?ORDERBY, 
                                     MOUDEL = ?MOUDEL, OPERATOR = ?OPERATOR, LAST_MODIFY_TIME = sysdate where LABEL_ID = ?LABEL_ID";
            try
            {
                SQLDB.SqlDb().ExeSqlTrans(updateStr, BizPub.getOracleParams(t_label_info.GetNames(), label.GetPropertys()));
                return true;
            }
            catch (Exception ex)
            {
                PubClass.WriteLogFile("更新标签出错", ex, true);
                return false;
            }

        }

        /// <summary>
        /// 判断标签名称是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsExistName(string name, Guid id, string moduel)
        {
            // The SQL built by hasParamLabelIdSql(id) goes in front of the count, and the row
            // whose LABEL_ID equals the first id in tempTable is left out of the count. A null
            // name or moduel becomes an empty string, and quotes are doubled.
            string sql = hasParamLabelIdSql(id) + "select COUNT(1) from t_bgd_libary_label where t_bgd_libary_label.NAME = '" + (name ?? "").Replace("'", "''") + "'and t_bgd_libary_label.MOUDEL = '" + (moduel ?? "").Replace("'", "''") + "'and LABEL_ID != (select top 1 id from tempTable)";
            DataTable dt = SQLDB.SqlDb().GetDataTable(sql);
            // The first cell of the result row is parsed as the count; any value above 0 means the
            // name is taken.
            return int.Parse(dt.Rows[0][0].ToString()) > 0;
        }

        /// <summary>
        /// 增加标签 2016-11-16
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="color">颜色</param>
        /// <param name="orderby">序列</param>
        /// <param name="moduel">模式</param>
        /// <returns></returns>
        public bool InsertLabel(string name, string color, int orderby, string moduel)
        {
            string sql = @"INSERT INTO t_bgd_libary_label (LABEL_ID,NAME, COLOR, ORDERBY, MOUDEL, OPERATOR, CREATE_TIME
                                   ) VALUES (?LABEL_ID, ?NAME, ?COLOR, ?ORDERBY, ?MOUDEL, ?OPERATOR, sysdate)";
            try
            {
                // Arguments follow the placeholder order LABEL_ID, NAME, COLOR, ORDERBY, MOUDEL,
                // OPERATOR. Each call makes a fresh GUID, the operator comes from the current
                // user's getGh() value, and CREATE_TIME is set by the database. No duplicate-name
                // check is made here.
                SQLDB.SqlDb().ExecuteSql(sql, Guid.NewGuid(), name, color, orderby, moduel, UserInfo.getInstance().getGh());
                return true;
            }
            catch (Exception ex)
            {
                // Failures are written to the log file.
                PubClass.WriteLogFile("增加标签出错", ex, true);
                return false;
            }
        }

        /// <summary>
        /// 根据id删除标签 2016-11-16
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool DeleteLabel(List<Guid> idList)
        {
            string sql = @"delete from t_bgd_libary_label where LABEL_ID in(@id)";
            try
            {
                // One delete runs per GUID. An empty list returns true, and a failure returns
                // false with earlier deletions already applied and the error logged.
                foreach (Guid guid in idList)
                {
                    SQLDB.SqlDb().ExecuteSql(sql, new object[] { guid });
                }
                return true;
            }
            catch (Exception exp)
            {
                PubClass.WriteLogFile("删除标签出错", exp, true);
                return false;
            }
        }
        #endregion

        #region 库房标签关系
        /// <summary>
        /// 查询获取库房标签与备注关系 2016-11-16
        /// </summary>
        /// <returns></returns>
        public List<t_labelMemo_info> GetLabelMemoList(Moduel moduel)
        {
            // getRightSSQH supplies the user's SSQH set. When it contains '-1' the record IDs come
            // from ytb, otherwise from tempTable, and only rows of the given module are returned.
            // A failure is logged and returns null.
            HashSet<string> set = UserInfo.getInstance().getRightSSQH();
            bool isHas = set.Contains("-1");
            string sql = hasParamSql(set ,true, DateTime.Now.WeekName() + "") + "select  t_bgd_libary_label_rel.* from t_bgd_libary_label_rel where YW_ID in " + (isHas ? " ( select id from ytb ) " : " ( select id from tempTable )") + "and MOUDEL = " + (int)moduel;

            try
            {

                DataTable dt = SqliteDbOp.getInstance().ExecuteDataTable(sql);
                return DataTableToLabelMemos(dt);
            }
            catch (Exception ex)
            {
                PubClass.WriteLogFile("查询获取库房标签与备注关系出错", ex, true);
                return null;
            }
        }

        /// <summary>
        /// 应用标签 2016-11-16
        /// </summary>
        /// <param name="ywIdList"></param>
        /// <param name="label_ID"></param>
        /// <param name="moduel"></param>
        /// <returns></returns>
        public bool InsertLabelMemo(List<string> ywIdList, Guid label_ID, int moduel)
        {
            string insertSql = @"insert into T_BGD_LABEL_REL (ID, YW_ID, LABEL_ID, MOUDEL, OPERATOR) 
                                            values(?ID, ?YW_ID, ?LABEL_ID, ?MOUDEL, ?OPERATOR)";
            bool re = false;
            // A null or empty list returns false without touching the database.
            if (ywIdList != null && ywIdList.Count > 0)
            {
                try
                {
                    for (int i = 0; i < ywIdList.Count; i++)
                    {
                        // For each record, any existing link between this label and that record is
                        // deleted before the new one is inserted, so applying a label twice leaves
                        // one link. The delete uses a fresh DbHelper per record. The insert goes
                        // through SqliteDbOp with a new GUID and the current user's getGh() value.
                        string delSql = @"delete  from T_BGD_LABEL_REL where LABEL_ID = ?LABEL_ID and YW_ID = ?YW_ID";
                        using (DbHelper dbHelper = DbHelper.CreateDbHelper())
                        {
                            dbHelper.SetParameter("LABEL_ID", label_ID);
                            dbHelper.SetParameter("YW_ID", ywIdList[i]);
                            dbHelper.Execute(delSql);
                        }
                        SqliteDbOp.getInstance().ExecuteSql(insertSql, Guid.NewGuid(), ywIdList[i], label_ID, moduel, UserInfo.getInstance().getGh());
                    }
                    // re becomes true only after every record is processed. The first failure
                    // stops the loop, leaves earlier records linked and is logged.
                    re = true;
                }
                catch (Exception ex)
                {
                    PubClass.WriteLogFile("应用标签出错", ex, true);
                }
            }
            return re;
        }

        /// <summary>
        /// 批量取消库房选中票券和备注关系 2016-11-16
        /// </summary>
        /// <param name="ywIdList"></param>
        /// <param name="label_ID"></param>
        /// <returns></returns>
        public bool DeleteLabelMemo(List<string> ywIdList, Guid label_ID, int moduel)
        {

            string sql = @"delete from t_bgd_libary_label_rel where LABEL_ID = ?LABEL_ID and YW_ID in(@ywId) AND MOUDEL=?MOUDEL";
            try
            {
                // Each record ID runs its own delete with the label ID, record ID and module
                // passed in that order. An empty list returns true, and a null list is caught,
                // logged and returns false.
                foreach (string ywId in ywIdList)
                {
                    SqliteDbOp.getInstance().ExecuteSql(sql, new object[] { label_ID, ywId, moduel });
                }
                return true;
            }
            catch (Exception e)
            {
                PubClass.WriteLogFile("批量取消库房选中票券和备注关系出错", e, true);
                return false;
            }
        }
        /// <summary>
        /// 取消选择的标签
        /// </summary>
        /// <param name="ywIdList"></param>
        /// <param name="moduel"></param>
        /// <returns></returns>
        public bool DeleteLabelMemo(List<string> ywIdList, int moduel)
        {
            if (ywIdList != null && ywIdList.Count > 0)
            {
                string sql = @"delete from t_bgd_libary_label_rel where yw_id in({0}) AND MOUDEL=?MOUDEL";
                try
                {
                    // IDs are split with a chunk size of 100 and one delete runs per chunk, with
                    // the IN list built by getQuerySqlForIn and the module as the only bound
                    // value.
                    List<List<String>> unionList = StringUtils.splitList(ywIdList, 100);
                    foreach (List<String> list in unionList)
                    {
                        SqliteDbOp.getInstance().ExecuteSql(string.Format(sql, BizPub.getQuerySqlForIn(list)), new object[] { moduel });
                    }
                    return true;
                }
                catch (Exception e)
                {
                    PubClass.WriteLogFile("批量取消库房选中票券和备注关系出错", e, true);
                    return false;
                }
            }
            // A null or empty list returns false, while the label-specific overload returns true
            // for an empty list.
            return false;
        }

        #endregion
    }
}
