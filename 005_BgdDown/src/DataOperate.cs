/*
 * Reads and writes the T_CkBgd_Info header rows and their T_CkbgdSub_Info item rows, which are
 * joined by bgd_no. Around them it maintains exchange-rate, supplier, invoice, T_Qyzysp_Info and
 * code tables, and builds the queries and DataTable reshaping behind the statistics views. Most
 * calls use SQLiteHelper's default connection; QueryTable and the stored-procedure exports use
 * SystemOperate.coonSourcePath, the *Tssb* members use a second database picked from the code that
 * Init stores, and the cmcode members use CmcodeDB.db3 under the application folder. Imports
 * arrive as '#'-separated strings: InsertBgd turns each into INSERT text through GetInsertSql,
 * GetBgdInsertSql and GetInsertBgdSubSql, then FastInsertMany runs the text in batches of 150.
 * GetBgdInsertSql also queries and deletes rows while it builds that text, so those changes happen
 * before the batch runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BgdOperate;
using ServiceProvider;
using DaltatraHelper.Business.ChinaTax;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;
using Newtonsoft.Json;
using ValbeRex.API;

namespace BgdDown
{
    /// <summary>
    /// 数据操作
    /// </summary>
    public class DataOperate
    {
        /// <summary>
        /// Shared instance built once, when the type is initialised. The constructor is private, so
        /// instance members are reached only through this field, and GetInsertSql calls back
        /// through it too. Many members are static and need no instance at all.
        /// </summary>
        public static DataOperate instance = new DataOperate();

        /// <summary>
        /// Company code stored by Init and read only by coonSourceStrTssb. Until Init runs it is
        /// null, so that property takes its general branch.
        /// </summary>
        private static string currentCpCode;

        /// <summary>
        /// Call this before any *Tssb* member that must see a particular company code. Calling it
        /// again switches the database those members use on their next access, because the code is
        /// not cached anywhere else.
        /// </summary>
        public static void Init(string cpCode)
        {
            currentCpCode = cpCode;
        }


        private DataOperate()
        {
        }

        public static string coonSourceStr { get; set; }

        /// <summary>
        /// Evaluated on every access rather than stored, so each *Tssb* call uses the connection
        /// string SystemOperate returns at that moment for the current code. The comparison is an
        /// exact, case-sensitive string match; any other code, or null, selects the general reader.
        /// </summary>
        private static string coonSourceStrTssb
        {
            get
            {
                if (currentCpCode == "BridaNix")
                {
                    return SystemOperate.instance.ReadTdliHenanFpjkdbCoonSourceStr();
                }
                else
                {
                    return SystemOperate.instance.ReadTdliFpjkdbCoonSourceStr();
                }
            }
        }


        /// <summary>
        /// Points at CmcodeDB.db3 in the BgdDown folder below the executable's directory. In
        /// System.Data.SQLite, Pooling=true reuses connections, and FailIfMissing=false lets
        /// opening succeed by creating an empty file when none exists.
        /// </summary>
        private static string coonSourceCmcode
        {
            get
            {
                return "Data Source=" + Application.StartupPath + @"\BgdDown\CmcodeDB.db3;Pooling=true;FailIfMissing=false";
            }
        }
        /// <summary>
        /// Unlike coonSourceStrTssb, this property ignores currentCpCode; only the *ForBridaNix
        /// members use it.
        /// </summary>
        private static string coonSourceStrTssbForBridaNix
        {
            get
            {
                return SystemOperate.instance.ReadTdliBridaNixFpjkdbCoonSourceStr();
            }
        }

        /// <summary>
        /// 获取报关单列表并排序
        /// </summary>
        /// <returns></returns>
        public List<T_ckbgd_info> GetBgdList()
        {
            // Newest InsertTime comes first, and yjje descending breaks ties. GetCkBgdData and
            // GetJkBgdData take element [0] of this order, so it decides which header they export.
            string sql = "Select * from T_CkBgd_Info order by InsertTime desc, yjje desc";
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            List<T_ckbgd_info> bgdList = new List<T_ckbgd_info>();
            BgdTableToList(bgdList, dt);
            return bgdList;
        }

        /// <summary>
        /// Fills the caller's list with one T_ckbgd_info per row. Every named column must exist in
        /// dt, or the DataRow indexer throws ArgumentException, so callers select every column.
        /// DBNull.ToString() gives "", so NULL columns arrive as empty strings, while an id that is
        /// not GUID text makes Guid.Parse throw FormatException. "insertTime" still finds a column
        /// named InsertTime because DataTable column lookup falls back to a case-insensitive match.
        /// </summary>
        private static void BgdTableToList(List<T_ckbgd_info> bgdList, DataTable dt)
        {
                dt.AsEnumerable().ForEach(o => bgdList.Add(new T_ckbgd_info()
                {
                    id = Guid.Parse(o["id"].ToString()),
                    bgd_no = o["bgd_no"].ToString(),
                    jgLsh = o["jgLsh"].ToString(),
                    jgRq = o["jgRq"].ToString(),
                    cm_code = o["cm_code"].ToString(),
                    jgfs_code = o["jgfs_code"].ToString(),
                    jydw_code = o["jydw_code"].ToString(),
                    jydw_name = o["jydw_name"].ToString(),
                    zzsnsr_nsrsbh = o["zzsnsr_nsrsbh"].ToString(),
                    dk_zzsnsr = o["dk_zzsnsr"].ToString(),
                    zzsnsr_nsrmc = o["zzsnsr_nsrmc"].ToString(),
                    fhdw_name = o["fhdw_name"].ToString(),
                    dgnsr_name = o["dgnsr_name"].ToString(),
                    pch = o["pch"].ToString(),
                    zmd = o["zmd"].ToString(),
                    xkzh = o["xkzh"].ToString(),
                    qyxgsm = o["qyxgsm"].ToString(),
                    tdbz = o["tdbz"].ToString(),
                    wgmyc = o["wgmyc"].ToString(),
                    zfcgpch = o["zfcgpch"].ToString(),
                    bz = o["bz"].ToString(),
                    zl = o["zl"].ToString(),
                    sl = o["sl"].ToString(),
                    hlmc = o["hlmc"].ToString(),
                    hl = o["hl"].ToString(),
                    jeUSD = o["jeUSD"].ToString(),
                    lx = o["lx"].ToString(),
                    lxUSD = o["lxUSD"].ToString(),
                    jsfs_code = o["jsfs_code"].ToString(),
                    cykKc = o["cykKc"].ToString(),
                    syqbl = o["syqbl"].ToString(),
                    status = o["status"].ToString(),
                    xttz_Status = o["xttz_Status"].ToString(),
                    jsjg_code = o["jsjg_code"].ToString(),
                    jkzy = o["jkzy"].ToString(),
                    yjje = o["yjje"].ToString(),
                    yjbl = o["yjbl"].ToString(),
                    ysbje = o["ysbje"].ToString(),
                    InsertTime = o["insertTime"].ToString(),
                    fh_country_name = o["fh_country_name"].ToString(),
                    jj_code = o["jj_code"].ToString(),
                    jj_name = o["jj_name"].ToString(),
                    gzh = o["gzh"].ToString(),
                    operateType = o["operateType"].ToString(),
                    zs_code = o["zs_code"].ToString(),
                    zs_name = o["zs_name"].ToString(),
                    fromIm = o["fromIm"].ToString(),
                    wgtysh = o["wgtysh"].ToString(),
                    zss = o["zss"].ToString(),
                    dcmj = o["dcmj"].ToString(),
                }));
        }

        /// <summary>
        /// 根据报关单No获取报关单列表
        /// </summary>
        /// <param name="bgdNoList">报关单列表</param>
        /// <returns></returns>
        public List<T_ckbgd_info> GetBgdList(List<string> bgdNoList)
        {
            // BaseModelHelper.StrListToStr writes the numbers into the SQL text rather than
            // binding them as parameters, so the IN list takes whatever quoting that helper
            // produces. Ordering matches the parameterless overload.
            string where = "bgd_no in (" + BaseModelHelper.StrListToStr(bgdNoList) + ")";
            string sql = string.Format("Select * from T_CkBgd_Info where {0} order by InsertTime desc, yjje desc", where);
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            List<T_ckbgd_info> bgdList = new List<T_ckbgd_info>();
            BgdTableToList(bgdList, dt);
            return bgdList;
        }

        /// <summary>
        /// Returns one row per bgd_no that appears in T_CkbgdSub_Info and, limited to the requested
        /// numbers, in T_CkBgd_Info; a header number stored twice yields two rows. zl, sl, je, hl
        /// and hlmc are selected as the constant 0, so every returned object carries "0" in those
        /// fields.
        /// </summary>
        public List<BgdJoinBgdSub> GetAllBgdJoinBgdSubList(List<string> bgdList)
        {
            // Default filter that matches nothing, so a null list yields an empty result instead
            // of every header. A non-null but empty list still goes through StrListToStr.
            string strWhere = "1 = 0";

            if (bgdList != null)
            {
                strWhere = "A.bgd_no in (" + BaseModelHelper.StrListToStr(bgdList) + ")";
            }

            // The distinct subquery first reduces the item table to its set of numbers. A header
            // with ten item rows therefore still produces a single output row.
            string sql = string.Format(@"Select A.bgd_no, jydw_name, zzsnsr_nsrsbh, zzsnsr_nsrmc, B.cm_code, B.cpmc, 0 zl, 0 sl, bz, 0 je,
                                        0 hl, 0 hlmc from (select distinct bgd_no from T_CkbgdSub_Info) A
                                        join T_CkBgd_Info B on A.bgd_no = B.bgd_no
                                        where {0}", strWhere);
            return GetBgdJoinBgdSubList(sql);
        }

        /// <summary>
        /// Maps by column alias, so any SQL passed in must expose all twelve names used below.
        /// Numeric constants such as the selected 0 become "0" through ToString().
        /// </summary>
        private static List<BgdJoinBgdSub> GetBgdJoinBgdSubList(string sql)
        {
            List<BgdJoinBgdSub> ckBgdSubList = new List<BgdJoinBgdSub>();
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);

            dt.AsEnumerable().ForEach(o => ckBgdSubList.Add(new BgdJoinBgdSub()
            {
                bgd_no = o["bgd_no"].ToString(),
                jydw_name = o["jydw_name"].ToString(),
                zzsnsr_nsrsbh = o["zzsnsr_nsrsbh"].ToString(),
                zzsnsr_nsrmc = o["zzsnsr_nsrmc"].ToString(),
                cm_code = o["cm_code"].ToString(),
                cpmc = o["cpmc"].ToString(),
                zl = o["zl"].ToString(),
                sl = o["sl"].ToString(),
                bz = o["bz"].ToString(),
                je = o["je"].ToString(),
                hl = o["hl"].ToString(),
                hlmc = o["hlmc"].ToString(),
            }));

            return ckBgdSubList;
        }

        /// <summary>
        /// Returns headers that have item rows but whose number is absent from t_fp_bgd;
        /// GetYsbBgdJoinBgdSubList returns the other side. By SQL rules, a NULL bgd_no in t_fp_bgd
        /// would make NOT IN unknown for every row, and this query would then return nothing.
        /// </summary>
        public List<BgdSbInfo> GetWsbBgdJoinBgdSubList()
        {
            string sql = "";
            sql += "Select A.bgd_no, jydw_name, zzsnsr_nsrsbh, zzsnsr_nsrmc, B.cm_code, B.cpmc, 0 zl, 0 sl, bz, 0 je, 0 hl, 0 hlmc "
            + " from (select distinct bgd_no from T_CkbgdSub_Info) A "
            + " join T_CkBgd_Info B on A.bgd_no = B.bgd_no "
            + " where a.bgd_no not in (Select bgd_no from t_fp_bgd) ";

            return GetBgdSbListBySql(sql);
        }

        /// <summary>
        /// Same query with the condition inverted. Together the two lists split the headers that
        /// have items by whether t_fp_bgd already lists their number.
        /// </summary>
        public List<BgdSbInfo> GetYsbBgdJoinBgdSubList()
        {
            string sql = "";
            sql += "Select A.bgd_no, jydw_name, zzsnsr_nsrsbh, zzsnsr_nsrmc, B.cm_code, B.cpmc, 0 zl, 0 sl, bz, 0 je, 0 hl, 0 hlmc "
            + " from (select distinct bgd_no from T_CkbgdSub_Info) A "
            + " join T_CkBgd_Info B on A.bgd_no = B.bgd_no "
            + " where a.bgd_no in (Select bgd_no from t_fp_bgd) ";

            return GetBgdSbListBySql(sql);
        }

        /// <summary>
        /// Only five columns are read into BgdSbInfo, and further columns in the SQL are ignored.
        /// Each of the five must be present, or the row indexer throws.
        /// </summary>
        private List<BgdSbInfo> GetBgdSbListBySql(string sql)
        {
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);

            List<BgdSbInfo> ckBgdSubList = new List<BgdSbInfo>();
            dt.AsEnumerable().ForEach(o => ckBgdSubList.Add(new BgdSbInfo()
            {
                BgdNo = o["bgd_no"].ToString(),
                ZzsNsrsbh = o["zzsnsr_nsrsbh"].ToString(),
                ZzsNsrmc = o["zzsnsr_nsrmc"].ToString(),
                CmCode = o["cm_code"].ToString(),
                Cpmc = o["cpmc"].ToString(),
            }));
            return ckBgdSubList;
        }

        /// <summary>
        /// Keeps headers for which no item row has a non-null wlptag, which includes headers with
        /// no item rows at all. distinct applies to the five selected columns together, so two
        /// header rows that differ only in other columns collapse into one.
        /// </summary>
        public List<BgdSbInfo> GetNoZyspBgdSbInfoList()
        {
            string sql = "";
            sql += "select distinct bgd_no,zzsnsr_nsrsbh,zzsnsr_nsrmc,cm_code, cpmc  from t_CkBgd_Info "
            + " where bgd_no not in (select distinct bgd_no from T_CkBgdSub_Info where wlptag is not null)";

            return GetBgdSbListBySql(sql);
        }

        /// <summary>
        /// 获取报关单No列表
        /// </summary>
        /// <returns></returns>
        public List<BgdInfo> getAllBgd()
        {
            // Reads four columns of every header. status and cpmc are copied as they are, while
            // zss is turned into a label below.
            string sql = @"Select bgd_no, status, zss, cpmc
                        from T_CkBgd_Info";
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            List<BgdInfo> bgdInfoList = new List<BgdInfo>();
            dt.AsEnumerable().ForEach(o => bgdInfoList.Add(new BgdInfo()
            {
                bgd_no = o["bgd_no"].ToString(),
                status = o.Field<string>("status"),
                zss = (o.Field<string>("zss") == "0" || o.Field<string>("zss") == "1") ? "原箱" : "散件",
                cpmc = o.Field<string>("cpmc"),
            }));
            return bgdInfoList;
        }

        /// <summary>
        /// 获取报关单No列表
        /// </summary>
        public List<string> GetAllBgdNo()
        {
            // NULL numbers are excluded as well, because NULL <> '' evaluates to NULL and the
            // WHERE clause treats that as false.
            string sql = "Select bgd_no from T_CkBgd_Info where bgd_no <>''";
            List<string> bgdNoList = new List<string>();
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            dt.AsEnumerable().ForEach(o => bgdNoList.Add(o.Field<string>("bgd_no")));
            return bgdNoList;
        }

        /// <summary>
        /// 获取所有报关单退运备案编号(去重)
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllTyBh()
        {
            // Takes the first 14 characters of qyxgsm for rows where dk_zzsnsr = '1'. The length
            // test drops shorter values, so "ABC" is skipped while a 20-character value
            // contributes only its 14-character prefix. distinct merges rows that share a prefix.
            string sql = @"Select distinct substr(qyxgsm, 1, 14) tybh_no from T_CkBgd_Info
                            where dk_zzsnsr = '1' and length(substr(qyxgsm, 1, 14)) = 14";
            List<string> tybhList = new List<string>();
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            dt.AsEnumerable().ForEach(o => tybhList.Add(o.Field<string>("tybh_no")));
            return tybhList;
        }

        public List<string> getAllBgdRemark()
        {
            // Every remark beginning with "06" is reported as the single value '6', so several
            // such remarks collapse into one entry; other remarks are returned whole. trim()
            // excludes blank and space-only remarks, and a NULL remark fails the comparison and is
            // excluded too.
            string sql = @"Select distinct case when substr(qyxgsm,1,2)= '06' then '6' else qyxgsm end bgdRemark
                    from T_CkBgd_Info where trim(qyxgsm) <> ''";
            List<string> remarkList = new List<string>();
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            dt.AsEnumerable().ForEach(o => remarkList.Add(o.Field<string>("bgdRemark")));
            return remarkList;
        }

        public string GetBgdStr(string bgd_no)
        {
            // Wraps the number in parentheses without quoting it: "A1" becomes "(A1)".
            return "(" + bgd_no + ")";
        }

        /// <summary>
        /// Wraps each element in double quotes, so { "A", "B" } gives "\"A\"" and "\"B\"". A null
        /// array throws NullReferenceException in the foreach.
        /// </summary>
        public List<string> GetBgdStr(string[] bgdArr)
        {
            List<string> retlist = new List<string>();
            foreach (var ele in bgdArr)
            {
                retlist.Add($"\"{ele}\"");
            }
            return retlist;
        }

        /// <summary>
        /// Copies the array into a new list in the same order, so later changes to one do not
        /// affect the other.
        /// </summary>
        public List<string> GetBgdNo(string[] bgdArr)
        {
            List<string> retlist = new List<string>();
            foreach (var ele in bgdArr)
            {
                retlist.Add(ele);
            }
            return retlist;
        }

        /// <summary>
        /// 根据报关单Nos获取报关单明细（在获取之前已经删除了报关单明细中VALU_CODE为空的数据）
        /// </summary>
        /// <param name="bgd_no">报关单No</param>
        /// <returns></returns>
        public List<T_ckbgdSub_info> GetBgdSubList(string bgd_no)
        {
            // Differs from the list overload in four ways. It binds the number as a parameter,
            // skips items where valu_code and wlptag are both NULL, orders by bgd_no and
            // VALU_CODE_NAME, and runs through QueryTable on SystemOperate.coonSourcePath rather
            // than SQLiteHelper's default connection.
            string where = "bgd_no = @bgd_no";
            var sql = $@"Select bgd_no,CODE_TS,gnbhmc,GOODS_NO,valu_code,VALU_CODE_NAME,TARIFF_RATE
                        ,INSERT_TIME,bgd_xh,zl,sl,je,bz,hlmc,hl,UNIT_CODE,UNIT_CODE_NAME,SECOND_UNIT_CODE
                        ,SECOND_UNIT_CODE_NAME,SECOND_QTY,wlptag FROM T_CkbgdSub_Info 
                        where {where} and (valu_code is not null or wlptag is not null) order by bgd_no,VALU_CODE_NAME";
            return GetBgdSubByTable(QueryTable(sql, new SQLiteParameter("@bgd_no", bgd_no)));
        }

        /// <summary>
        /// Runs parameterised SQL on SystemOperate.coonSourcePath and returns the first result
        /// table. When the helper returns null or no tables, it returns a new empty DataTable, so
        /// callers can read Rows without a null check. GetBgdInsertSql also sends DELETE statements
        /// through here and ignores the returned table.
        /// </summary>
        private static DataTable QueryTable(string sql, params SQLiteParameter[] parameters)
        {
            DataSet ds = SQLiteHelper.ExecuteDataSet(SystemOperate.coonSourcePath, sql, CommandType.Text, parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// 根据报关单Nos获取报关单明细（在获取之前已经删除了报关单明细中VALU_CODE为空的数据）
        /// </summary>
        /// <param name="bgdnoList">报关单No列表</param>
        /// <returns></returns>
        public List<T_ckbgdSub_info> GetBgdSubList(List<string> bgdnoList)
        {
            // Has no valu_code/wlptag filter and no ORDER BY, so rows come back in whatever order
            // SQLite produces. GetCkBgdData depends on that order when it picks its first item.
            var strWhere = $"bgd_no in ({BaseModelHelper.StrListToStr(bgdnoList)})";
            var sql = $@"Select bgd_no,CODE_TS,gnbhmc,GOODS_NO,valu_code,VALU_CODE_NAME,TARIFF_RATE
                        ,INSERT_TIME,bgd_xh,zl,sl,je,bz,hlmc,hl,UNIT_CODE,UNIT_CODE_NAME,SECOND_UNIT_CODE
                        ,SECOND_UNIT_CODE_NAME,SECOND_QTY,wlptag FROM T_CkbgdSub_Info  where {strWhere}";
            return GetBgdSubBySql(sql);
        }

        /// <summary>
        /// 获取报关单明细
        /// </summary>
        /// <param name="sql">执行语句</param>
        /// <returns></returns>
        private List<T_ckbgdSub_info> GetBgdSubBySql(string sql)
        {
            return GetBgdSubByTable(SQLiteHelper.ExecuteDataTable(sql));
        }

        /// <summary>
        /// The lookup "GNBHMC" finds the selected gnbhmc column through the case-insensitive
        /// fallback for DataTable column names. Both callers select INSERT_TIME, but it is not
        /// mapped.
        /// </summary>
        private List<T_ckbgdSub_info> GetBgdSubByTable(DataTable dt)
        {
            List<T_ckbgdSub_info> ckBgdSubList = new List<T_ckbgdSub_info>();
            dt.AsEnumerable().ForEach(o => ckBgdSubList.Add(new T_ckbgdSub_info()
            {
                bgd_no = o["bgd_no"].ToString(),
                CODE_TS = o["CODE_TS"].ToString(),
                GNBHMC = o["GNBHMC"].ToString(),
                GOODS_NO = o["GOODS_NO"].ToString(),
                valu_code = o["valu_code"].ToString(),
                VALU_CODE_NAME = o["VALU_CODE_NAME"].ToString(),
                TARIFF_RATE = o["TARIFF_RATE"].ToString(),
                bgd_xh = o["bgd_xh"].ToString(),
                zl = o["zl"].ToString(),
                sl = o["sl"].ToString(),
                je = o["je"].ToString(),
                bz = o["bz"].ToString(),
                hlmc = o["hlmc"].ToString(),
                hl = o["hl"].ToString(),
                UNIT_CODE = o["UNIT_CODE"].ToString(),
                UNIT_CODE_NAME = o["UNIT_CODE_NAME"].ToString(),
                SECOND_UNIT_CODE = o["SECOND_UNIT_CODE"].ToString(),
                SECOND_UNIT_CODE_NAME = o["SECOND_UNIT_CODE_NAME"].ToString(),
                SECOND_QTY = o["SECOND_QTY"].ToString(),
                wlptag = o["wlptag"].ToString()
            }));
            return ckBgdSubList;
        }

        /// <summary>
        ///获取备份及云提交相关信息
        /// </summary>
        public void GetSyscofig(out string portPwd, out int privilegeVersion, out string _fpWebAddress, out string _fpWebPwd)
        {
            // Defaults are set first so every out parameter has a value even when Sys_Config is
            // empty. When rows exist, only the first row is read and it replaces all four
            // defaults.
            portPwd = "1";
            privilegeVersion = 2;
            _fpWebAddress = "192.168.5.50";
            _fpWebPwd = "YOUR_FP_WEB_PASSWORD";

            string strsql = "Select * from Sys_Config";
            DataTable dt = SQLiteHelper.ExecuteDataTable(strsql);

            if (dt.Rows != null && dt.Rows.Count > 0)
            {
                portPwd = dt.Rows[0]["FpJkdbPort"].ToString(); // port端口密码
                // Convert.ToInt32 throws FormatException on non-numeric text, including the ""
                // that a NULL column produces.
                privilegeVersion = Convert.ToInt32(dt.Rows[0]["privilegeVersion"].ToString());
                _fpWebAddress = dt.Rows[0]["fpWebAddress"].ToString();
                _fpWebPwd = dt.Rows[0]["fpWebPwd"].ToString();
            }
        }
        /// <summary>
        /// 获取出口报关单数据集
        /// </summary>
        /// <param name="bgdNoList">报关单号列表</param>
        /// <returns></returns>
        public DataSet GetCkBgdData(List<string> bgdNoList)
        {
            // Builds a DataSet of three tables: the sp_CKBgdMsgOutput result renamed ckbgd_info,
            // the chosen number's items as ckbgdsub_info_yp, and the table from
            // PublicValue.getCkQdd. It then sets three values in the first table and adds seven
            // columns to the second, filling them in its first row.
            DataSet ds = new DataSet();
            T_ckbgd_info d;
            T_ckbgdSub_info firstSub;

            // With a list, d is element [0] in GetBgdList's order, so it is the most recently
            // inserted of the requested numbers, not the first number in the list. firstSub is the
            // first item with non-blank GNBHMC across the items of every listed number, in query
            // order. Without a list, both come from the newest header overall. When no header or
            // no such item exists, [0] throws ArgumentOutOfRangeException.
            if (bgdNoList != null && bgdNoList.Count > 0)
            {
                d = GetBgdList(bgdNoList)[0];
                firstSub = GetBgdSubList(bgdNoList).Where(a => !(a.GNBHMC == null
                       || a.GNBHMC.Trim().Length == 0)).ToList()[0];
            }
            else
            {
                d = GetBgdList()[0];
                firstSub = GetBgdSubList(d.bgd_no).Where(a => !(a.GNBHMC == null
                      || a.GNBHMC.Trim().Length == 0)).ToList()[0];
            }

            // The header's jgLsh is passed as @B_CUS_CODE alongside the number.
            DataSet da = SQLiteHelper.ExecuteDataSet(SystemOperate.coonSourcePath, "sp_CKBgdMsgOutput", CommandType.StoredProcedure,
                      new SQLiteParameter("@BGD_NO", d.bgd_no),
                      new SQLiteParameter("@B_CUS_CODE", d.jgLsh));

            // Renaming lets the next line fetch the table by name. When da is null, that fetch
            // throws NullReferenceException.
            if (da != null && da.Tables != null && da.Tables.Count > 0)
            {
                da.Tables[0].TableName = "ckbgd_info";
            }
            // Copy() is needed because a DataTable can belong to only one DataSet, and adding da's
            // table directly would throw ArgumentException. The same applies to the two tables
            // added below.
            ds.Tables.Add(da.Tables["ckbgd_info"].Copy());
            // Loads only the chosen number's items, without the GNBHMC filter used when picking
            // firstSub.
            DataTable dtBgdSub = QueryTable("select * from T_CkbgdSub_Info where bgd_no=@bgd_no", new SQLiteParameter("@bgd_no", d.bgd_no));
            dtBgdSub.TableName = "ckbgdsub_info_yp";
            ds.Tables.Add(dtBgdSub.Copy());

            ds.Tables.Add(DaltatraHelper.Business.ChinaTax.PublicValue.getCkQdd(d.bgd_no).Copy());

            // These values are written into the first row of the header table, so an empty
            // stored-procedure result makes Rows[0] throw IndexOutOfRangeException.
            ds.Tables[0].Rows[0]["SINGLENAME"] = "单一窗口制单";
            ds.Tables[0].Rows[0]["IOTYPE"] = "0";
            ds.Tables[0].Rows[0]["DEC_BOX_FLAG"] = "REMAIN_BOX_FLAG";

            // The columns are added to the item table, which is second in the DataSet, before its
            // first row is written; that table must therefore have at least one row.
            ds.Tables[1].Columns.Add("E_CUS_NAME");
            ds.Tables[1].Columns.Add("CCUS_CODE");
            ds.Tables[1].Columns.Add("CCUS_NAME");
            ds.Tables[1].Columns.Add("CNATNAME");
            ds.Tables[1].Columns.Add("DECLDATE1");
            ds.Tables[1].Columns.Add("CNATNAME2");
            ds.Tables[1].Columns.Add("USE_CODE");

            // E_CUS_NAME and DECLDATE1 copy SENDUNIT_NAME and DECLDATE from the same row, so those
            // columns must exist in the item table. The other five values come from
            // PublicValue.getCkddStr applied to firstSub.
            ds.Tables[1].Rows[0]["E_CUS_NAME"] = ds.Tables[1].Rows[0]["SENDUNIT_NAME"];
            ds.Tables[1].Rows[0]["CCUS_CODE"] = PublicValue.getCkddStr("CCUS_CODE", firstSub);
            ds.Tables[1].Rows[0]["CCUS_NAME"] = PublicValue.getCkddStr("CCUS_NAME", firstSub);
            ds.Tables[1].Rows[0]["CNATNAME"] = PublicValue.getCkddStr("CNATNAME", firstSub);
            ds.Tables[1].Rows[0]["DECLDATE1"] = ds.Tables[1].Rows[0]["DECLDATE"];
            ds.Tables[1].Rows[0]["CNATNAME2"] = PublicValue.getCkddStr("CNATNAME2", firstSub);
            ds.Tables[1].Rows[0]["USE_CODE"] = PublicValue.getCkddStr("USE_CODE", firstSub);

            return ds;
        }



        /// <summary>
        /// 获取进口报关单数据集
        /// </summary>
        /// <param name="bgdNoList">报关单号列表</param>
        public DataSet GetJkBgdData(List<string> bgdNoList)
        {
            // Picks the number the same way as GetCkBgdData. It then returns sp_JKBgdMsgOutput's
            // DataSet unchanged: no renaming, no copies, and null if the helper returns null.
            T_ckbgd_info d;
            if (bgdNoList != null && bgdNoList.Count > 0)
            {
                d = GetBgdList(bgdNoList)[0];
            }
            else
            {
                d = GetBgdList()[0];
            }

            DataSet da = SQLiteHelper.ExecuteDataSet(SystemOperate.coonSourcePath, "sp_JKBgdMsgOutput",
                      CommandType.StoredProcedure,
                      new SQLiteParameter("@BGD_NO", d.bgd_no));

            return da;
        }

        /// <summary>
        /// Returns the latest hl_day in T_Hlcode_Info as a short date string in the current
        /// culture's format. Only a null reference takes the fallback of yesterday; any other value
        /// must be convertible by Convert.ToDateTime, or the call throws.
        /// </summary>
        public static string GetMaxHlDay()
        {
            string sql = @"select max(hl_day) from T_Hlcode_Info";
            var val = SQLiteHelper.ExecuteScalar(sql);
            if (val == null)
                return System.DateTime.Now.AddDays(-1).ToShortDateString();
            else
                return Convert.ToDateTime(val).ToShortDateString();
        }

        /// <summary>
        /// 获取汇率表
        /// </summary>
        /// <returns></returns>
        public List<t_hlcode_info> GetHlList()
        {
            // NULL codes and places become '' and a NULL rate becomes '0' in SQL, so those string
            // fields come back non-null. Rows are ordered by linkHlCode, newest hl_day first
            // within each. id is read with Field<Guid>, so the provider must return that column as
            // a Guid rather than as text.
            string sql = @"Select id, hl_day, ifnull(linkHlcode, '') linkHlcode
                            , ifnull(linkdePplace, '') linkdePplace
                            , ifnull(linkHl, '0') linkHl
                            , loadDate
                            from T_HLcode_Info order by linkHlCode, hl_day desc";
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            List<t_hlcode_info> hlList = new List<t_hlcode_info>();
            dt.AsEnumerable().ForEach(o => hlList.Add(new t_hlcode_info()
            {
                id = o.Field<Guid>("id"),
                hl_day = o.Field<string>("hl_day"),
                linkHlcode = o.Field<string>("linkHlcode"),
                linkdePplace = o.Field<string>("linkdePplace"),
                linkHl = o.Field<string>("linkHl"),
                loadDate = o.Field<string>("loadDate")
            }));
            return hlList;
        }

        /// <summary>
        /// 更新汇率
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="hl">汇率</param>
        /// <returns></returns>
        public bool UpdateHl(Guid id, decimal hl)
        {
            // The decimal is formatted into the SQL with the current culture, so 6.5 becomes '6,5'
            // where the decimal separator is a comma. The method returns true regardless of how
            // many rows changed, including zero for an unknown id.
            string sql = $"update T_Hlcode_Info set linkHl = '{hl}' where id = '{id}'";
            int val = SQLiteHelper.ExecuteNonQuery(sql);
            return true;
        }

        /// <summary>
        /// 删除汇率
        /// </summary>
        /// <param name="idList">id集合</param>
        /// <returns></returns>
        public bool DeleteHl(List<Guid> idList)
        {
            // The ids go into the SQL text through StrListToStr, and true is returned whatever was
            // deleted.
            string sql = $"delete from T_Hlcode_Info where id in ({BaseModelHelper.StrListToStr(idList)})";
            int val = SQLiteHelper.ExecuteNonQuery(sql);
            return true;
        }

        public DataTable GetNeedUpdateHl()
        {
            // Counts distinct headers per load time, rate day, currency and jgfs_code among
            // headers whose hl is '0', after a left join to T_Hlcode_Info on day and currency. In
            // SQLite, substr(x, 0, 11) yields the first 10 characters, so "yyyy-MM-dd HH:mm:ss"
            // becomes "yyyy-MM-dd", the form compared with hl_day.
            string sql = $@"select loadDate, hl_day, hlname
                    , linkDePlace, linkHlCode, count(distinct bgd_no) bgdCount
                    from (
                    select a.bgd_no, a.jgRq loadDate
                    , substr(a.jgRq, 0, 11) hl_day, hlmc hlname
                    , jgfs_code linkDePlace, hlmc linkHlCode from T_ckbgd_info a 
                    left join (select * from T_Hlcode_Info) b on substr(a.jgRq, 0, 11) =  b.hl_day and a.hlmc = b.linkHlCode
                    where hl = '0' and hl_day is not null)
                    group by loadDate, hlname, hl_day, linkHlCode, linkDePlace
                    order by loadDate desc";
            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// 按报关单No批量删除进出口报关单
        /// </summary>
        /// <param name="bgdArr">报关单No数组</param>
        /// <returns></returns>
        public bool DeleteBgd(string[] bgdArr)
        {
            // Runs two separate statements with no transaction shown. If the second one fails, the
            // header rows are already deleted while their items remain. Returns true whenever both
            // statements complete.
            string sql = $"Delete from T_CkBgd_Info where bgd_no in ({BaseModelHelper.StrListToStr(bgdArr)})";
            int val = SQLiteHelper.ExecuteNonQuery(sql);
            sql = $"Delete from T_CkbgdSub_Info where bgd_no in ({BaseModelHelper.StrListToStr(bgdArr)})";
            val = SQLiteHelper.ExecuteNonQuery(sql);
            return true;
        }

        /// <summary>
        /// 执行SQL操作语句
        /// </summary>
        /// <param name="sql">SQL操作语句</param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql)
        {
            // Runs the statement on the default connection and passes back the helper's result.
            return SQLiteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 批量执行SQL插入操作
        /// </summary>
        /// <param name="sqlList">SQL操作语句列表</param>
        /// <returns></returns>
        public bool FastInsertMany(List<string> sqlList, Action<int, int> action = null)
        {
            // Splits the list into batches of 150 statements, joins each batch with ";" and runs
            // it as one command. For 320 statements, batchCount is 3: batches of 150, 150 and 20,
            // and action receives (150, 3), (150, 3), (20, 3). An empty list runs nothing and
            // returns true. A failing batch throws after the earlier batches have already run.
            const int splitcount = 150;
            var batchCount = Math.Ceiling(((double)sqlList.Count / splitcount));
            for (int i = 0; i < Math.Ceiling(((double)sqlList.Count / (splitcount))); i++)
            {
                List<string> splitList;
                int batchSize;
                // The last batch takes the remainder. Comparing i with the double batchCount - 1
                // is exact for these small whole numbers.
                if (i != batchCount - 1)
                {
                    splitList = sqlList.GetRange(i * splitcount, splitcount);
                    batchSize = splitcount;
                }
                else
                {
                    splitList = sqlList.GetRange(i * splitcount, sqlList.Count - i * splitcount);
                    batchSize = sqlList.Count - i * splitcount;
                }

                SQLiteHelper.ExecuteNonQuery(String.Join(";", splitList));
                action?.Invoke(batchSize, (int)batchCount);
            }
            return true;
        }

        /// <summary>
        /// 将报关单写入系统
        /// </summary>
        /// <param name="arr">报关单数据</param>
        /// <returns></returns>
        public bool InsertBgd(string[] arr)
        {
            // Every row is imported with status "2". Building each statement already queries and
            // deletes rows inside GetBgdInsertSql, so those changes happen before FastInsertMany
            // runs any insert.
            List<string> sqlList = new List<string>();
            foreach (var ele in arr)
            {
                sqlList.Add(GetInsertSql(ele, "2"));
            }
            FastInsertMany(sqlList);
            return true;
        }

        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <param name="bgdStr">导入的数据</param>
        /// <param name="status">标记数据导入状态</param>
        public string GetInsertSql(string bgdStr, string status)
        {
            // The input must split on '#' into exactly two parts: the first becomes
            // GetBgdInsertSql's bgdStr and the second its bgdMainStr. Any other count yields ""
            // with no error, and InsertBgd still passes that to the batch. Each SQL piece is
            // terminated with ";".
            string sql = "";
            string[] arr = bgdStr.Split(new string[] { "#" }, StringSplitOptions.None);
            if (arr.Length == 2)
            {
                sql = GetBgdInsertSql(arr[0], arr[1], status, out string bgd_no) + ";";
                // GetBgdInsertSql has already deleted the stored items of a number it found, so
                // this reads only item rows present after that delete. GetInsertBgdSubSql splits
                // each item's ToString() text on '#', so the result depends on the format that
                // method produces.
                foreach (var item in DataOperate.instance.GetBgdSubList(bgd_no))
                    sql += GetInsertBgdSubSql(item.ToString(), bgd_no) + ";";
            }
            return sql;
        }

        /// <summary>
        /// 获取【报关单主表】的插入SQL语句
        /// </summary>
        /// <param name="bgdStr">导入的数据</param>
        /// <param name="bgdMainStr">导入的数据</param>
        /// <param name="bgd_no">报关单的No</param>
        /// <param name="status">标记数据导入状态</param>
        private string GetBgdInsertSql(string bgdStr, string bgdMainStr, string status, out string bgd_no)
        {
            // Builds the INSERT for one header from two positional strings. As side effects it
            // logs, reads lookup tables, and deletes any stored header and items with the same
            // number. The number is handed back to GetInsertSql through bgd_no.
            T_ckbgd_info info = new T_ckbgd_info();

            #region 获取单元格

            // Each index selects a field of the import string through Tools.arrToString, so any
            // change to the import layout must be mirrored in these indices.
            info.bgd_no = Tools.arrToString(bgdStr, 2);
            info.jgLsh = Tools.arrToString(bgdStr, 3);
            info.jgRq = Tools.arrToString(bgdStr, 4);
            info.cm_code = Tools.arrToString(bgdStr, 7);
            info.jgfs_code = Tools.arrToString(bgdStr, 8);
            info.jydw_code = Tools.arrToString(bgdStr, 11);
            info.jydw_name = Tools.arrToString(bgdStr, 12);
            info.zzsnsr_nsrsbh = Tools.arrToString(bgdStr, 13);
            info.dk_zzsnsr = Tools.arrToString(bgdStr, 14);
            info.zzsnsr_nsrmc = Tools.arrToString(bgdStr, 15);
            info.fhdw_name = Tools.arrToString(bgdStr, 16);
            info.bz = Tools.arrToString(bgdStr, 17);
            info.wgmyc = Tools.arrToString(bgdStr, 18);
            info.zfcgpch = Tools.arrToString(bgdStr, 19);
            info.zl = Tools.arrToString(bgdStr, 20);
            info.sl = Tools.arrToString(bgdStr, 21);
            info.hlmc = Tools.arrToString(bgdStr, 22);
            info.hl = Tools.arrToString(bgdStr, 23);
            info.jeUSD = Tools.arrToString(bgdStr, 24);
            info.lx = Tools.arrToString(bgdStr, 25);
            info.lxUSD = Tools.arrToString(bgdStr, 26);
            info.jsfs_code = Tools.arrToString(bgdStr, 27);
            info.jsjg_code = Tools.arrToString(bgdStr, 28);
            info.status = status;
            info.dcmj = Tools.arrToString(bgdStr, 39);
            // Eight fields all read position 0 of bgdMainStr, so they start with the same value;
            // qyxgsm then decides which branch runs below.
            info.jkzy = Tools.arrToString(bgdMainStr, 0);
            info.pch = Tools.arrToString(bgdMainStr, 0);
            info.zmd = Tools.arrToString(bgdMainStr, 0);
            info.xkzh = Tools.arrToString(bgdMainStr, 0);
            info.qyxgsm = Tools.arrToString(bgdMainStr, 0);
            info.tdbz = Tools.arrToString(bgdMainStr, 0);
            info.cykKc = Tools.arrToString(bgdMainStr, 0);
            info.syqbl = Tools.arrToString(bgdMainStr, 0);
            info.xttz_Status = "0";
            info.fh_country_name = Tools.arrToString(bgdMainStr, 17);
            info.jj_code = Tools.arrToString(bgdMainStr, 115);
            info.jj_name = Tools.arrToString(bgdMainStr, 116);
            info.gzh = Tools.arrToString(bgdMainStr, 121);
            info.operateType = Tools.arrToString(bgdMainStr, 122);
            info.zs_code = Tools.arrToString(bgdMainStr, 127);
            info.zs_name = Tools.arrToString(bgdMainStr, 128);
            info.fromIm = "0";
            info.wgtysh = "1";
            info.zss = "0";

            #endregion

            #region 生成【报关单主表】数据字段，并初始化默认值

            // Later changes go to bgd, while info keeps the imported values that the getCkddStr
            // calls below read.
            T_ckbgd_info bgd = info.GetT<T_ckbgd_info>();
            bgd.operateType = "";
            // Stored in local time as "yyyy-MM-dd HH:mm:ss", a fixed-width, most-significant-first
            // format, so GetBgdList's sort on this text follows time order.
            bgd.InsertTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (!string.IsNullOrEmpty(info.jgRq))
            {
                // Assumes jgRq starts with eight digits in yyyyMMdd form and turns them into
                // "yyyy-MM-dd". A non-empty jgRq shorter than 8 characters makes Substring throw
                // ArgumentOutOfRangeException.
                bgd.jgRq_day = info.jgRq.Substring(0, 4) + "-" + info.jgRq.Substring(4, 2) + "-" + info.jgRq.Substring(6, 2);
            }

            double yjbl = Tools.ToDouble(bgd.yjbl);
            double ysbje = Tools.ToDouble(bgd.ysbje);
            double yjje = Tools.ToDouble(bgd.yjje);
            if (ysbje != 0)
                bgd.yjbl = (Math.Round(yjje / ysbje * 100)).ToString();

            string _qyxgsm = bgd.qyxgsm;
            // A blank qyxgsm is filled, along with five other fields, from values that
            // PublicValue.getCkddStr derives from the imported info. A qyxgsm starting with "06"
            // instead gets tdbz rebuilt as "06", then the EMS_NO value, "|" and the EMS_GNO value.
            if (string.IsNullOrWhiteSpace(_qyxgsm))
            {
                bgd.qyxgsm = PublicValue.getCkddStr("REMARK1", info);
                bgd.tdbz = PublicValue.getCkddStr("DECLARE_MARK_NO", info);
                bgd.pch = PublicValue.getCkddStr("CONTR_NO", info);
                bgd.wgmyc = PublicValue.getCkddStr("CERT_MARK", info);
                bgd.zl = PublicValue.getCkddStr("GROSS_WT", info);
                bgd.sl = PublicValue.getCkddStr("PACK_NO", info);
            }
            else
            {
                if (_qyxgsm.IndexOf("06") == 0)
                {
                    bgd.tdbz = "06" + PublicValue.getCkddStr("EMS_NO", info) + "|" + PublicValue.getCkddStr("EMS_GNO", info);
                }
            }

            #endregion

            // Captured early so the lookups below can use the number; it is assigned again from
            // info at the end.
            bgd_no = bgd.bgd_no;
            string fh_country_name = bgd.fh_country_name;
            string bgdNoSql = @"select * from T_ckbgd_info where bgd_no = @bgd_no";
            // A stored header with the same number decides the new status: S becomes W, U stays U,
            // and any other stored status keeps the caller's status. zss and fromIm are carried
            // over, so re-importing a number preserves them.
            DataTable d = QueryTable(bgdNoSql, new SQLiteParameter("@bgd_no", bgd.bgd_no));
            if (d.Rows != null && d.Rows.Count > 0)
            {
                //S　导入时报关单已存在且已校验
                //U　导入时报关单已存在未校验
                if (d.Rows[0]["status"].ToString().Equals("S"))
                {
                    bgd.status = "W";
                }
                else if (d.Rows[0]["status"].ToString().Equals("U"))
                {
                    bgd.status = "U";
                }
                bgd.zss = d.Rows[0]["zss"].ToString();
                bgd.fromIm = d.Rows[0]["fromIm"].ToString();

                // These deletes run at once through QueryTable, before the returned INSERT text is
                // executed. A batch that fails later therefore leaves the number with neither its
                // old rows nor its new ones.
                bgdNoSql = @"delete from T_ckbgd_info where bgd_no = @bgd_no";
                QueryTable(bgdNoSql, new SQLiteParameter("@bgd_no", bgd.bgd_no));
                bgdNoSql = @"delete from T_ckbgdSub_Info where bgd_no = @bgd_no";
                QueryTable(bgdNoSql, new SQLiteParameter("@bgd_no", bgd.bgd_no));
            }

            #region 查询源产国称并封装到T_Bgd_Info【报关单主表】表中

            // Matches any T_Cmcode_Info CODE that contains the name; with an empty name the
            // pattern is '%%', which matches every non-null CODE. When several rows match, the
            // first one SQLite returns supplies NAME.
            var cDt = QueryTable("select * from T_Cmcode_Info where CODE like '%' || @code || '%'", new SQLiteParameter("@code", fh_country_name));
            if (cDt == null || cDt.Rows.Count < 1)
            {
                // Second lookup, for an exact CODE within the highest dm_ver. Either outcome logs
                // the same message and appends "(未找到)" to the name that gets stored.
                string str = "select * from T_Cmcode_Info a  join (select max(dm_ver) dm_ver from T_Cmcode_Info) b"
                    + " on a.dm_ver = b.dm_ver where a.CODE = @code";

                var dt = QueryTable(str, new SQLiteParameter("@code", fh_country_name));
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    string des = "未找到对应【" + fh_country_name + "】海关编码，请联系公司工作人员更新海关编码";
                    loger.info(des);
                    fh_country_name += "(未找到)";
                }
                else
                {
                    string des = "未找到对应【" + fh_country_name + "】海关编码，请联系公司工作人员更新海关编码";
                    loger.info(des);
                    fh_country_name += "(未找到)";
                }
            }
            else
            {
                fh_country_name = cDt.Rows[0]["NAME"].ToString();
            }
            bgd.fh_country_name = fh_country_name;

            #endregion

            #region 根据海关编码和名称 获取报关单合同中的商品项执行新项税号 【海关编码(goods_no)专用】

            //byfh_country_name获取对应供应商
            var skDt = QueryTable("select * from T_Gys_Info where gjzwmc = @gjzwmc", new SQLiteParameter("@gjzwmc", fh_country_name));
            // Runs only when T_Gys_Info has a row whose gjzwmc equals the resolved name. A match
            // from GetGysList, which re-reads T_gys_Info through the default connection, is
            // preferred; otherwise the first row found here is mapped. gk_name takes that
            // supplier's gyscoden.
            if (skDt != null && skDt.Rows != null && skDt.Rows.Count > 0)
            {
                t_gys_info gys = DataOperate.GetGysList().Find(a => a.gjzwmc.Equals(fh_country_name));
                if (gys == null)
                {
                    gys = skDt.AsEnumerable().Select(o => new t_gys_info()
                    {
                        id = Guid.Parse(o.Field<string>("id")),
                        gys_ver = o.Field<string>("gys_ver"),
                        gzip = o.Field<string>("gzip"),
                        gyscode = o.Field<string>("gyscode"),
                        gjzwmc = o.Field<string>("gjzwmc"),
                        gyscoden = o.Field<string>("gyscoden"),
                        sxrq = o.Field<string>("sxrq"),
                        sxrq_day = o.Field<string>("sxrq_day")
                    }).ToList()[0];
                }
                bgd.gk_name = gys.gyscoden;

                #region 处理报关单商品栏

                DataTable dtSub = QueryTable("select * from t_ckbgdSub_info where bgd_no = @bgd_no", new SQLiteParameter("@bgd_no", bgd_no));//根据bgd_no获取报关单海关编码
                if (dtSub != null)
                {

                    for (int i = 0; i < dtSub.Rows.Count; i++)
                    {

                        #region 根据商品的代码和国家 获取实际的商品编码(10位海关编码)

                        //VALU_CODE查cm_code的值并赋值到VALU_CODE

                        var cm_codeDt = QueryTable("select * from t_cmcode_info  where cm_code = @cm_code", new SQLiteParameter("@cm_code", fh_country_name));
                        if (cm_codeDt != null && cm_codeDt.Rows != null && cm_codeDt.Rows.Count > 0)
                        {
                            dtSub.Rows[0]["VALU_CODE"] = cm_codeDt.Rows[0]["NAME"];
                        }

                        #endregion
                    }
                }

                #endregion
            }

            #endregion

            // T2InSqlStr turns the model into INSERT text, and that text is logged in full.
            string sql = SQLiteHelper.T2InSqlStr<T_ckbgd_info>(bgd);
            loger.info(string.Format("【ChkCode({0})】获取成功！", sql));

            if (info.status == "W")
            {
                loger.info(string.Format("H,【DeclNo：{0}】，导入报关单和原报关单校验状态一致，以免重复校验，继续下一个报关单导入！", info.bgd_no));
            }
            else if (info.status == "U")
            {
                loger.info(string.Format("H,【DeclNo：{0}】，导入报关单和原报关单校验状态一致，以免重复校验，继续下一个报关单导入！", info.bgd_no));
            }

            bgd_no = info.bgd_no;

            return sql;
        }

        /// <summary>
        /// 获取【报关单明细表】的插入SQL对象
        /// </summary>
        /// <param name="bgdSubStr">每行操作表</param>
        /// <param name="bgd_no">报关单No</param>
        /// <returns></returns>
        private string GetInsertBgdSubSql(string bgdSubStr, string bgd_no)
        {
            // Splits one item's text on '#' and reads fields by position; the number comes from
            // the argument, not from the text.
            string[] objArr = bgdSubStr.Split(new string[] { "#" }, StringSplitOptions.None);

            T_ckbgdSub_info info = new T_ckbgdSub_info();
            info.bgd_no = bgd_no;
            info.bgd_xh = Tools.arrToString(objArr, 0).Trim();
            info.VALU_CODE = Tools.arrToString(objArr, 1);

            info.GOODS_NO = Tools.arrToString(objArr, 27);
            info.GOODS_ATTR = Tools.arrToString(objArr, 28);
            info.bz = Tools.arrToString(objArr, 29);
            info.zl = Tools.arrToString(objArr, 32);
            info.sl = Tools.arrToString(objArr, 33);
            info.je = Tools.arrToString(objArr, 37);
            info.hlmc = Tools.arrToString(objArr, 38);
            info.hl = Tools.arrToString(objArr, 39);

            // Brackets are stripped from VALU_CODE, so "(AB)" becomes "AB".
            info.VALU_CODE = info.VALU_CODE.Replace("(", "").Replace(")", "");

            string cpmcStr = Tools.arrToString(objArr, 42);
            // A blank weight or quantity defaults to "1", a blank rate to "0" and a blank amount
            // to "0.00". The insert therefore never stores empty strings in these numeric fields.
            if (string.IsNullOrWhiteSpace(info.zl))
                info.zl = "1";
            if (string.IsNullOrWhiteSpace(info.sl))
                info.sl = "1";

            if (info.hl.Trim().Equals(""))
            {
                info.hl = "0";
            }
            if (info.je.Trim().Equals(""))
            {
                info.je = "0.00";
            }

            // Only the last character of field 4 is kept, so "ABC" gives "C" and an empty field
            // stays empty. GetCkBgdData later picks the first item whose GNBHMC is non-blank.
            string gnbhmc = Tools.arrToString(objArr, 4);
            if (gnbhmc.Length > 0)
            {
                gnbhmc = gnbhmc.Substring(gnbhmc.Length - 1, 1);
            }
            info.GNBHMC = gnbhmc;

            // The insert text is built from the GetT copy, while the logged text comes from info
            // through LogHelper.ExceptionToString.
            T_ckbgdSub_info sub = info.GetT<T_ckbgdSub_info>();
            string sql = SQLiteHelper.T2InSqlStr<T_ckbgdSub_info>(sub);

            string insertStr = DaltatraHelper.Common.LogHelper.ExceptionToString(info);

            loger.info(string.Format("H1,【报关单明细参数：{0}】", insertStr));
            return sql;
        }

        public void UpdateDownBgdCountToService(DateTime beginDt)
        {
            // Remote call whose list holds the function name followed by its argument, here the
            // start time. Nothing is returned to the caller, whatever the service answers.
            ServiceProvider.BaseService bs = new ServiceProvider.BaseService("tdCommService.svc");
            List<object> func_list = new List<object>();
            func_list.Add("addCountWithDown");
            func_list.Add(beginDt);
            var val = bs.SearchMethod(func_list);
        }

        /// <summary>
        /// 是否兔税报关单库存在该报关单
        /// </summary>
        public DataTable IsTssbDbExistBgd(string[] bgdArr)
        {
            // Looks up the numbers in the second database chosen by coonSourceStrTssb; an empty
            // table means none of them exist there.
            string sql = $"select * from T_CkBgd_Info where bgd_no in ({BaseModelHelper.StrListToStr(bgdArr)})";
            return SQLiteHelper.ExecuteDataTable(coonSourceStrTssb, sql);
        }

        public void DeleteTssbBgd(string[] bgdArr)
        {
            // Asks the remote service to delete the numbers rather than deleting through the local
            // connection. The list holds the function name, the parameter name, then the numbers
            // as a JSON array such as ["A","B"]. GetResultBoolAndMsg is called on the reply, but
            // its result is not passed back.
            BaseService tss = new BaseService("TDShipping.svc");
            List<string> funcListStr = new List<string>();
            funcListStr.Add("CKdeleteBGDInfoByBGDNoCkbgdjksb");
            funcListStr.Add("bgdNoArr");
            funcListStr.Add(JsonConvert.SerializeObject(bgdArr));
            var op = tss.SearchData(funcListStr);
            op.GetResultBoolAndMsg();
        }

        /// <summary>
        /// Runs on the database that coonSourceStrTssb selects at the moment of the call.
        /// </summary>
        public int ExecuteNonQueryByTssb(string sql)
        {
            return SQLiteHelper.ExecuteNonQuery(coonSourceStrTssb, sql);
        }

        public bool FastInsertManyByTssb(List<string> sqlList)
        {
            // Same batching as FastInsertMany, with Math.Min sizing the last batch: 151 statements
            // give one batch of 150 and one of 1. There is no progress callback, and every batch
            // goes to the database selected by coonSourceStrTssb.
            const int splitcount = 150;
            for (int i = 0; i < Math.Ceiling(((double)sqlList.Count / (splitcount))); i++)
            {
                List<string> splitList = sqlList.GetRange(i * splitcount, Math.Min(splitcount, sqlList.Count - i * splitcount));
                SQLiteHelper.ExecuteNonQuery(coonSourceStrTssb, string.Join(";", splitList));
            }
            return true;
        }

        public string GetTssbUserId()
        {
            // Reads the first column of the first UserId row; because of select *, which column
            // that is depends on T_Sys_Code's layout. If the helper returns null when no row
            // exists, ToString() throws NullReferenceException.
            string sql = "select * from T_Sys_Code where code_type='UserId'";
            return SQLiteHelper.ExecuteScalar(coonSourceStrTssb, sql).ToString();
        }
        public DataTable getNeedUpdateHlByTssb()
        {
            // Same grouping as GetNeedUpdateHl, but on the second database's column names
            // (inputDate, HL, JGFS, HLSC). Only rate rows whose DataGuid equals the user id are
            // joined, so the id lookup must succeed first.
            string userId = GetTssbUserId();
            string sql = $@"select loadDate, hl_day, hlname
                            , linkDePlace, linkHlCode, count(distinct bgd_no) bgdCount
                            from (
                            select a.bgd_no, a.inputDate loadDate
                            , substr(a.inputDate, 0, 11) hl_day, a.HL hlname
                            , a.JGFS linkDePlace, a.HL linkHlCode from T_CkBgd_Info a 
                            left join (select * from T_Hlcode_Info where DataGuid = '{userId}') b 
                            on substr(a.inputDate, 0, 11) =  b.hl_day and a.HL = b.linkHlCode
                            where HLSC = '0' and hl_day is not null)
                            group by loadDate, hlname, hl_day, linkHlCode, linkDePlace
                            order by loadDate desc";
            return SQLiteHelper.ExecuteDataTable(coonSourceStrTssb, sql);
        }

        public bool UpdateBgdTypeByTssb()
        {
            // The user name is read through CommonDataOper.coonSourceStr, not from the second
            // database. Only rows whose operator is NULL are stamped, so rows that already carry
            // an operator keep it.
            string userName = SQLiteHelper.ExecuteScalar(CommonDataOper.coonSourceStr, @"select max(value) from Sys_Config where name = 'LastLoginUserPoint'").ToString();
            string sql = $@"update T_CkBgd_Info set declNoType = '0', operator = '{userName}' where operator is null";
            int val = SQLiteHelper.ExecuteNonQuery(coonSourceStrTssb, sql);
            return true;
        }

        public List<CodeInfo> GetTdCodeInfo()
        {
            // Reads every code row of the second database; NULL columns become "".
            string sql = @"select code_type,text,code,memo from T_Sys_Code";
            DataTable dt = SQLiteHelper.ExecuteDataTable(coonSourceStrTssb, sql);
            List<CodeInfo> codeList = new List<CodeInfo>();
            dt.AsEnumerable().ForEach(o => codeList.Add(
                new CodeInfo()
                {
                    code_type = o["code_type"].ToString(),
                    text = o["text"].ToString(),
                    code = o["code"].ToString(),
                    memo = o["memo"].ToString()
                }));
            return codeList;
        }

        public DataTable GetTssbSysInfo()
        {
            // Returns the first table from the stored procedure; if the procedure returns no
            // table, Tables[0] throws.
            var ds = SQLiteHelper.ExecuteDataSet(coonSourceStrTssb, "F_FunctionTreeIsExist", CommandType.StoredProcedure);
            return ds.Tables[0];
        }

        public DataTable IsTssbDbExistBgdForBridaNix(string[] bgdArr)
        {
            // Same check as IsTssbDbExistBgd, but against the fixed connection string that ignores
            // currentCpCode.
            string sql = $"select * from T_CkBgd_Info where bgd_no in ({BaseModelHelper.StrListToStr(bgdArr)})";
            return SQLiteHelper.ExecuteDataTable(coonSourceStrTssbForBridaNix, sql);
        }

        public void DeleteTssbBgdForBridaNix(string[] bgdArr)
        {
            // Same request shape as DeleteTssbBgd, sent to a different service under a different
            // function name.
            BaseService tss = new BaseService("TDCommService.svc");
            List<string> funcListStr = new List<string>();
            funcListStr.Add("DzysDeleteBGDInfoByBGDNoCkbgdjksb");
            funcListStr.Add("bgdNoArr");
            funcListStr.Add(JsonConvert.SerializeObject(bgdArr));
            var op = tss.SearchData(funcListStr);
            op.GetResultBoolAndMsg();
        }

        public bool GetCpInfoForBridaNix(out string cpCode, out string cpName)
        {
            // Reads code_tax and name from the first row of the service's DataTable. A failed
            // call, a null table or zero rows leave both out values as "" and return false.
            BaseService tss = new BaseService("CompanyService.svc");
            var op = tss.WebCmd2DataTable("usp_qtxhb_profilesbottom");
            if (op.FLAG)
            {
                var dt = op.obj;
                if (dt != null && dt.Rows.Count > 0)
                {
                    cpCode = dt.Rows[0]["code_tax"].ToString();
                    cpName = dt.Rows[0]["name"].ToString();
                    return true;
                }
            }
            cpCode = "";
            cpName = "";
            return false;
        }

        public bool FastInsertManyByTssbByBridaNix(List<string> sqlList)
        {
            // Same batching as FastInsertManyByTssb, but sent to the fixed connection.
            const int splitcount = 150;
            for (int i = 0; i < Math.Ceiling(((double)sqlList.Count / (splitcount))); i++)
            {
                List<string> splitList = sqlList.GetRange(i * splitcount, Math.Min(splitcount, sqlList.Count - i * splitcount));
                SQLiteHelper.ExecuteNonQuery(coonSourceStrTssbForBridaNix, string.Join(";", splitList));
            }
            return true;
        }

        public bool updateBgdStatus(string bgd_no, string status)
        {
            // Writes the status into both the header row and the T_Fp_Bgd row for the number. Only
            // the second statement is logged, and true is returned whether or not any row matched.
            string sql = $"update t_ckbgd_info set status = '{status}' where bgd_no = '{bgd_no}'";
            int val = SQLiteHelper.ExecuteNonQuery(sql);
            sql = $"update T_Fp_Bgd set bgdStatus = '{status}' where bgd_no = '{bgd_no}'";
            val = SQLiteHelper.ExecuteNonQuery(sql);
            loger.info(sql);
            return true;
        }

        public bool updatePortPwd(string pwd)
        {
            // Statement order matters. A stored value other than '1' first gets "," and pwd
            // appended, then a stored '1' is replaced. With pwd "p", stored "a" becomes "a,p" and
            // stored "1" becomes "p"; in the reverse order, "1" would become "p" and then "p,p". A
            // NULL value fails both comparisons and stays NULL. '1' is also the default that
            // GetSyscofig returns.
            string sql = $"update Sys_Config set FpJkdbPort = fpJkdbPort || ',' || '{pwd}' where FpJkdbPort <> '1'";
            int result = SQLiteHelper.ExecuteNonQuery(sql);
            sql = $"update Sys_Config set FpJkdbPort = '{pwd}' where FpJkdbPort = '1'";
            result = SQLiteHelper.ExecuteNonQuery(sql);
            return true;
        }

        /// <summary>
        /// There is no WHERE clause, so every Sys_Config row is updated. Blank password arguments
        /// leave the stored values in place, while the address is written even when blank.
        /// </summary>
        public bool UpdateSysCofig(string _pwd, string _fpwebAddress, string _fpwebPwd)
        {
            string sql;
            if (!string.IsNullOrWhiteSpace(_pwd))
            {
                sql = $"update Sys_Config set FpJkdbPort = '{_pwd}'";
                int result = SQLiteHelper.ExecuteNonQuery(sql);
            }
            sql = $"update Sys_Config set fpWebAddress = '{_fpwebAddress}'";
            int val = SQLiteHelper.ExecuteNonQuery(sql);
            if (!string.IsNullOrWhiteSpace(_fpwebPwd))
            {
                sql = $"update Sys_Config set fpWebPwd = '{_fpwebPwd}'";
                int result = SQLiteHelper.ExecuteNonQuery(sql);
            }
            return true;
        }

        public List<ChartTj> GetCksTjData()
        {
            // c_item must hold an integer as text; otherwise int.Parse throws FormatException,
            // including on NULL, which arrives as "".
            string sql = @"select * from T_Chart_CK";
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            List<ChartTj> tjList = new List<ChartTj>();
            dt.AsEnumerable().ForEach(o => tjList.Add(
                new ChartTj()
                {
                    Name = o["c_name"].ToString(),
                    Item = int.Parse(o["c_item"].ToString())
                }));
            return tjList;
        }

        public DataTable GetCkkaTjData(string beginDate, string endDate)
        {
            // Produces one row per header, date and mapped name. Names come from token '10' codes
            // matched on zzsnsr_nsrsbh and then T_Chart_CK, with '其他' when there is no mapping.
            // The lower bound tests jgRq_day from the start of beginDate. The upper bound tests
            // jgRq against midnight after endDate ('start of day', '+1 days'), so the whole end
            // day is included. Both dates are placed in the SQL text as given.
            string sql = $@"select tda.bgd_no, ifnull(tgc.c_name, '其他') ccode, jydw_name ctype, sum(cast(je as decimal(18, 2) )) cvalue, 
                            round(jgRq_day) cdate from T_CkBgd_Info tda 
                            left join  (select * from T_Gsjysys_Code where token = '10') tjgc 
                            on tda.zzsnsr_nsrsbh = tjgc.code 
                            left join T_Chart_CK tgc on tjgc.item = tgc.c_item where 1 = 1
                            and julianday(jgRq_day) >= julianday('{beginDate}', 'start of day')
                            and julianday(jgRq) <= julianday('{endDate}', 'start of day','+1 days')
                            group by tda.bgd_no, ccode, ctype, cdate";
            return SQLiteHelper.ExecuteDataTable(sql);
        }
        

        /// <summary>
        /// 获取导入企业所有曾用CODE/NAME
        /// </summary>
        public DataTable GetTjNameData(string fieldName, bool isSub)
        {
            // Each branch returns a different set of columns. "plant" gives one row per number,
            // aliased plant; "jydw_name" and "fhdw_name" join their lookup tables, with '其他' for
            // missing names. Any other name reads T_Gsjysys_Code when isSub is false and
            // T_Code_Info when it is true. fieldName is used in the SQL both as an identifier and
            // as a literal, so it must be a real column name.
            string sql = "";

            if (fieldName == "plant")
            {
                sql = $@"select bgd_no {fieldName} 
                        from T_CkBgd_Info
                        group by bgd_no
                        order by {fieldName}";
            }
            else if (fieldName == "jydw_name")
            {
                sql = $@"select distinct zzsnsr_nsrsbh code, ifnull(b.code, '其他') name, jydw_name
                        from T_CkBgd_Info a
                        left join
                        (
	                        select * 
	                        from T_GsJysys_Code where token = '10'
                        ) b
                        on a.zzsnsr_nsrsbh = b.code";
            }
            else if (fieldName == "fhdw_name")
            {
                sql = $@"select distinct tes.item code, ifnull(tti.NAME, '其他') name, tes.{fieldName}
                        from T_CkBgd_Info tes 
                        left join T_Gys_Info tti 
                        on tes.fhdw_name = tti.gyscoden";
            }
            else if (!isSub)
            {
                sql = $@"select distinct item code, ifnull(NAME,'其他') name,value {fieldName}
                        from T_Gsjysys_Code a left join (
                        select * from T_Code_Info ) b on a.item=b.CODE where token='{fieldName}'";
            }
            else
            {
                sql = $@"select distinct CODE {fieldName}, NAME tjName from T_Code_Info where tjType='{fieldName}'";
            }

            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// Works in two steps. The first chain sets selectField and replaces fieldName with an SQL
        /// expression; the second chain picks the query by comparing that replaced value. "plant"
        /// becomes "bgd_no plant" and takes the first query, and "jydw_name" becomes
        /// "ifnull(b.name, '其他') jydw_name", which takes the joined header query when isSub is
        /// true. With isSub false, every other name goes to the T_Gsjysys_Code query, using the
        /// replaced expression as the token literal.
        /// </summary>
        public DataTable GetOtherTjData_Month(string fieldName, bool isSub)
        {
            string sql = "";
            string selectField = "";

            if (fieldName == "plant")
            {
                selectField = "bgd_no code, bgd_no plant";
                fieldName = "bgd_no plant";
            }
            else if ((fieldName == "jydw_name" || fieldName == "zzsnsr_nsrmc"))
            {
                selectField = "distinct zzsnsr_nsrsbh code, ifnull(b.name, '其他') jydw_name";
                fieldName = "ifnull(b.name, '其他') " + fieldName;
                
            }
            else if (fieldName == "fhdw_name")
            {
                selectField = "tes.item code, ifnull(tti.NAME, '其他') fhdw_name";
                fieldName = "ifnull(tti.NAME, '其他') fhdw_name";
            }
            else if (fieldName == "hd_name")
            {
                // hd_name and gk_name select the same fixed label for every item code.
                selectField = @"distinct item code,'中国南京' hd_name";
                fieldName = "ifnull(tti.name, '其他') hd_name";
            }
            else if (fieldName == "gk_name")
            {
                selectField = @"distinct item code,'中国南京' gk_name";
                fieldName = "ifnull(tti.name, '其他') gk_name";
            }
            else if (fieldName == "ys_name")
            {
                selectField = @"token code, case when token = '101' then '101 一般贸易监管方式'else token || ' ' || tname end wt_name";
                fieldName = "ifnull(tjType, '') ys_name";
            }
            else if (fieldName == "yt_name")
            {
                selectField = @"directoin code, case when directoin = '0' then '0 进口' else '1 出口' end yt_name";
                fieldName = "ifnull(tjType, '') yt_name";
            }
            else
            {
                selectField = $"distinct item code,ifnull(tti.{fieldName},'其他') {fieldName}";
                fieldName = $"ifnull(tti.{fieldName},'其他') {fieldName}";
            }

            // Compares the replaced value from the first chain, not the name the caller passed.
            if (fieldName == "bgd_no plant")
            {
                sql = $@"select {selectField}
                        from T_CkBgd_Info
                        group by bgd_no 
                        order by plant";
            }
            // 进出海关区、运输方式
            else if (!isSub)
            {
                sql = $@"select {selectField},value 
                        from T_Gsjysys_Code a 
                            left join (select * from T_Code_Info ) b 
                                on a.item=b.CODE 
                                        where token='{fieldName}'";
            }
            else if (fieldName == "ifnull(b.name, '其他') jydw_name")
            {
                sql = $@"select {selectField},jydw_name 
                        from T_CkBgd_Info a 
                        left join (select * from T_GsJysys_Code where token = '10') b
                        on a.zzsnsr_nsrsbh = b.code
                        order by zzsnsr_nsrmc, jydw_name";
            }
            else if (fieldName == "tdbz" || fieldName == "cmCode")
            {
                if (fieldName == "tdbz")
                {
                    sql = $@"select {selectField},{fieldName} from (
                            select distinct item code, {fieldName}, ifnull(tjType, '其他') tjType
                                from T_Gsjysys_Code a left join (select * from T_Code_Info ) b 
                                on a.item=b.CODE where token='{fieldName}')
                            union all
                            select distinct CODE code, tjtype {fieldName}, NAME tjType from T_Code_Info
                            where tjType = '{fieldName}'
                            order by {fieldName}";
                }
                else
                {
                    sql = $@"select {selectField},name {fieldName}, (select distinct value from T_CKBgdSub_Info where a.cm_code = VALU_CODE) value
                                from T_Code_Info a where tjType='{fieldName}'
                                order by name";
                }
            }
            else if (fieldName == "fhdw_name")
            {
                sql = $@"select {selectField},value from (select * from T_Gsjysys_Code a 
                        left join (select * from T_Code_Info) b on a.item=b.CODE 
                        where token='fhdw_name')
                        union all
                        select lsxh code, NAME value, NAME fhdw_name from T_Gys_Info
                        order by fhdw_name";
            }
            else
            {
                sql = $@"select {selectField},{fieldName} 
                        from T_Gsjysys_Code a 
                            left join (select * from T_Code_Info ) b 
                                on a.item=b.CODE 
                                        where token='{fieldName}' 
                        order by {fieldName}";
            }
            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// Same two-step structure as GetOtherTjData_Month, with two differences: ys_name falls
        /// back to '其他' instead of '', and the final query adds distinct.
        /// </summary>
        public DataTable GetOtherTjData_Quarter(string fieldName, bool isSub)
        {
            string sql = "";
            string selectField = "";

            if (fieldName == "plant")
            {
                selectField = "bgd_no code, bgd_no  plant";
                fieldName = "bgd_no plant";
            }
            else if ((fieldName == "jydw_name" || fieldName == "zzsnsr_nsrmc"))
            {
                selectField = "distinct zzsnsr_nsrsbh code, ifnull(b.name, '其他') jydw_name";
                fieldName = "ifnull(b.name, '其他') " + fieldName;
            }
            else if (fieldName == "fhdw_name")
            {
                selectField = "tes.item code, ifnull(tti.NAME, '其他') fhdw_name";
                fieldName = "ifnull(tti.NAME, '其他') fhdw_name";
            }
            else if (fieldName == "hd_name")
            {
                selectField = @"distinct item code,'中国南京' hd_name";
                fieldName = "ifnull(tti.NAME, '其他') hd_name";
            }
            else if (fieldName == "gk_name")
            {
                selectField = @"distinct item code,'中国南京' gk_name";
                fieldName = "ifnull(tti.NAME, '其他') gk_name";
            }
            else if (fieldName == "ys_name")
            {
                selectField = @"token code, case when token = '101' then '101 一般贸易监管方式'else token || ' ' || tname end wt_name";
                fieldName = "ifnull(tjType, '其他') ys_name";
            }
            else if (fieldName == "yt_name")
            {
                selectField = @"directoin code, case when directoin = '0' then '0 进口' else '1 出口' end yt_name";
                fieldName = "ifnull(tjType, '') yt_name";
            }
            else
            {
                selectField = $"distinct item code,ifnull(tti.{fieldName},'其他') {fieldName}";
                fieldName = $"ifnull(tti.{fieldName},'其他') {fieldName}";
            }

            if (fieldName == "bgd_no plant")
            {
                sql = $@"select {selectField}
                        from T_CkBgd_Info
                        group by bgd_no 
                        order by plant";
            }
            // 进出海关区、运输方式
            else if (!isSub)
            {
                sql = $@"select {selectField},value 
                        from T_Gsjysys_Code a 
                            left join (select * from T_Code_Info ) b 
                                on a.item=b.CODE 
                                        where token='{fieldName}'";
            }
            else if (fieldName == "ifnull(b.name, '其他') jydw_name")
            {
                sql = $@"select {selectField},jydw_name 
                        from T_CkBgd_Info a 
                        left join (select * from T_GsJysys_Code where token = '10') b
                        on a.zzsnsr_nsrsbh = b.code
                        order by zzsnsr_nsrmc, jydw_name";
            }
            else if (fieldName == "tdbz" || fieldName == "cmCode")
            {
                if (fieldName == "tdbz")
                {
                    sql = $@"select {selectField},{fieldName} from (
                            select distinct item code, {fieldName}, ifnull(tjType, '其他') tjType
                                from T_Gsjysys_Code a left join (select * from T_Code_Info ) b 
                                on a.item=b.CODE where token='{fieldName}')
                            union all
                            select distinct CODE code, tjtype {fieldName}, NAME tjType from T_Code_Info
                            where tjType = '{fieldName}'
                            order by {fieldName}";
                }
                else
                {
                    sql = $@"select {selectField},name {fieldName}, (select distinct value from T_CKBgdSub_Info where a.cm_code = VALU_CODE) value
                                from T_Code_Info a where tjType='{fieldName}'
                                order by name";
                }
            }
            else if (fieldName == "fhdw_name")
            {
                sql = $@"select {selectField},value from (select * from T_Gsjysys_Code a 
                        left join (select * from T_Code_Info) b on a.item=b.CODE 
                        where token='fhdw_name')
                        union all
                        select lsxh code, NAME value, NAME fhdw_name from T_Gys_Info
                        order by fhdw_name";
            }
            else
            {
                sql = $@"select distinct {selectField},{fieldName} 
                        from T_Gsjysys_Code a 
                            left join (select * from T_Code_Info ) b 
                                on a.item=b.CODE 
                                        where token='{fieldName}' 
                        order by {fieldName}";
            }
            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// 获取期初数量
        /// </summary>
        public DataTable GetOtherHbData_Month(string fieldName, bool isSub)
        {
            // Opening counts per code. selectField adds a label column named qc, and every branch
            // groups by code and qc. Unlike the GetOtherTjData_* methods, fieldName is not
            // replaced here, so the branches below compare the caller's name directly.
            string sql = "";
            string selectField = "";
            string groupField = "";

            if (fieldName == "plant")
            {
                selectField = ",bgd_no qc";
                groupField = "group by code, qc";
            }
            else if ((fieldName == "jydw_name" || fieldName == "zzsnsr_nsrmc"))
            {
                selectField = ",ifnull(b.name, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "fhdw_name")
            {
                selectField = ",ifnull(tti.NAME, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "hd_name")
            {
                selectField = @",'中国南京' qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "gk_name")
            {
                selectField = @",'中国南京' qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "ys_name")
            {
                selectField = @",ifnull(tjType, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "yt_name")
            {
                selectField = @",ifnull(tjType, '其他') qc";
                groupField = "group by code, qc";
            }
            else
            {
                selectField = $",ifnull(tti.{fieldName},'其他') qc";
                groupField = "group by code, qc";
            }

            // "plant" counts distinct numbers per number with jgRq_day before the cutoff. When
            // isSub is false, the query sums row_count over the token's rows dated before the
            // cutoff.
            if (fieldName == "plant")
            {
                sql = $@"select bgd_no code, count(distinct tda.bgd_no) value
                        from T_CkBgd_Info tda
                        where round(jgRq_day) < ?
                        {groupField}
                        order by code";
            }
            else if (!isSub)
            {
                sql = $@"select token code, sum(row_count) value {selectField}
                        from T_Gsjysys_Code tgc
                        where token = '{fieldName}'
                        and julianday(date) < julianday(?) 
                        {groupField}
                        order by code";
            }
            else if (fieldName == "ifnull(b.name, '其他') jydw_name")
            {
                sql = $@"select zzsnsr_nsrsbh code, count(distinct tda.bgd_no) value {selectField}
                        from T_CkBgd_Info tda
                        left join (select * from T_GsJysys_Code where token = '10') b
                        on tda.zzsnsr_nsrsbh = b.code
                        where round(jgRq_day) < ?
                        {groupField}
                        order by code";
            }
            else if (fieldName == "tdbz")
            {
                // Combines stored counts from T_Gsjysys_Code with counts computed from item rows
                // through BaseModelHelper.GetCountCase. The outer query then sums both parts per
                // code and qc.
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') tjType , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType
                            ) 
                            {groupField}
                            order by code";
            }
            else if (fieldName == "fhdw_name")
            {
                // The second part counts item rows per supplier, matching the header's FHDW_NAME
                // to T_Gys_Info.GYSCODEN and keying the result by gyscode.
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') ,  sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select gyscode code, '' tjType, count(*) value from t_ckbgdsub_info sub
                            join T_CkBgd_Info a on sub.bgd_no = a.bgd_no
                            join (select * FROM T_Gys_Info) c on a.FHDW_NAME = c.GYSCODEN 
                            where round(jgRq_day) < ? group by gyscode
                            ) 
                            {groupField}
                            order by code";
            }
            else if (fieldName == "cmCode")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') tjType , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_Code_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.CODE = tti.code 
                            where round(jgRq_day) < ? group by code, tjType
                            ) 
                            {groupField}
                            order by code";
            }
            else
            {
                sql = $@"select code, sum(value) value {selectField} from (
                          select item code
                          , ifnull(tjType, '其他') tjType , sum(row_count) value
                          from T_Gsjysys_Code tgc
                          where token = '{fieldName}' and julianday(date) < julianday(?) 
                          group by date, item, tjType
	                        union all 
                            select  {BaseModelHelper.GetCountCase(fieldName)} code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType
                            ) 
                            {groupField}
                            order by code";
            }
            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// 获取期初数量
        /// </summary>
        public DataTable GetOtherHbData_Quarter(string fieldName, bool isSub)
        {
            // Same branches as GetOtherHbData_Month; the jydw_name query here also applies
            // distinct.
            string sql = "";
            string selectField = "";
            string groupField= "";

            if (fieldName == "plant")
            {
                selectField = ",bgd_no qc";
                groupField = "group by code, qc";
            }
            else if ((fieldName == "jydw_name" || fieldName == "zzsnsr_nsrmc"))
            {
                selectField = ",ifnull(b.name, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "fhdw_name")
            {
                selectField = ",ifnull(tti.NAME, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "hd_name")
            {
                selectField = @",'中国南京' qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "gk_name")
            {
                selectField = @",'中国南京' qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "ys_name")
            {
                selectField = @",ifnull(tjType, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "yt_name")
            {
                selectField = @",ifnull(tjType, '其他') qc";
                groupField = "group by code, qc";
            }
            else
            {
                selectField = $",ifnull(tti.{fieldName},'其他') qc";
                groupField = "group by code, qc";
            }

            if (fieldName == "plant")
            {
                sql = $@"select bgd_no code, count(distinct tda.bgd_no) value{selectField}
                        from T_CkBgd_Info tda
                        where round(jgRq_day) < ?
                        {groupField}
                        order by code";
            }
            else if (!isSub)
            {
                sql = $@"select token code, sum(row_count) value {selectField}
                        from T_Gsjysys_Code tgc
                        where token = '{fieldName}'
                        and julianday(date) < julianday(?) 
                        {groupField}
                        order by code";
            }
            else if (fieldName == "ifnull(b.name, '其他') jydw_name")
            {
                sql = $@"select distinct zzsnsr_nsrsbh code, count(distinct tda.bgd_no) value {selectField}
                        from T_CkBgd_Info tda
                        left join (select * from T_GsJysys_Code where token = '10') b
                        on tda.zzsnsr_nsrsbh = b.code
                        where round(jgRq_day) < ?
                        {groupField}
                        order by code";
            }
            else if (fieldName == "tdbz")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') tjType , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType
                            ) 
                            {groupField}
                            order by code";
            }
            else if (fieldName == "fhdw_name")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他'), sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  gyscode code, '' tjType , count(*) value  from t_ckbgdsub_info sub
                            join T_CkBgd_Info a on sub.bgd_no = a.bgd_no
                            join (select * FROM T_Gys_Info) c on a.FHDW_NAME = c.GYSCODEN 
                            where round(jgRq_day) < ? group by gyscode
                            ) 
                            {groupField}
                            order by code";
            }
            else if (fieldName == "cmCode")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') tjType , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_Code_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.CODE = tti.code 
                            where round(jgRq_day) < ? group by code, tjType
                            ) 
                            {groupField}
                            order by code";
            }
            else
            {
                sql = $@"select code, sum(value) value {selectField} from (
                          select item code
                          , ifnull(tjType, '其他') tjType , sum(row_count) value
                          from T_Gsjysys_Code tgc
                          where token = '{fieldName}' and julianday(date) < julianday(?) 
                          group by date, item, tjType
	                        union all 
                            select  {BaseModelHelper.GetCountCase(fieldName)} code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType
                            ) 
                            {groupField}
                            order by code";
            }
            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// Follows the month version with three differences. The "plant" query counts number rows
        /// without distinct and compares substr(round(jgRq_day), 0, 8) with the cutoff. ys_name
        /// uses tjType with no fallback. The jydw_name query does not add the qc column.
        /// </summary>
        public DataTable GetOtherHbData_Year(string fieldName, bool isSub)
        {
            string sql = "";
            string selectField = "";
            string groupField = "";

            if (fieldName == "plant")
            {
                selectField = ",bgd_no qc";
                groupField = "group by code, qc";
            }
            else if ((fieldName == "jydw_name" || fieldName == "zzsnsr_nsrmc"))
            {
                selectField = ",ifnull(b.name, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "fhdw_name")
            {
                selectField = ",ifnull(tti.NAME, '其他') qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "hd_name")
            {
                selectField = @",'中国南京' qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "gk_name")
            {
                selectField = @",'中国南京' qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "ys_name")
            {
                selectField = @",tjType qc";
                groupField = "group by code, qc";
            }
            else if (fieldName == "yt_name")
            {
                selectField = @",ifnull(tjType, '其他') qc";
                groupField = "group by code, qc";
            }
            else
            {
                selectField = $",ifnull(tti.{fieldName},'其他') qc";
                groupField = "group by code, qc";
            }

            if (fieldName == "plant")
            {
                sql = $@"select bgd_no code, count(tda.bgd_no) value{selectField}
                        from T_CkBgd_Info tda
                        where substr(round(jgRq_day), 0, 8) < ?
                        {groupField}
                        order by code";
            }
            else if (!isSub)
            {
                sql = $@"select token code, sum(row_count) value {selectField}
                        from T_Gsjysys_Code tgc
                        where token = '{fieldName}'
                        and julianday(date) < julianday(?) 
                        {groupField}
                        order by code";
            }
            else if (fieldName == "ifnull(b.name, '其他') jydw_name")
            {
                sql = $@"select zzsnsr_nsrsbh code, count(distinct tda.bgd_no) value
                        from T_CkBgd_Info tda
                        left join (select * from T_GsJysys_Code where token = '10') b
                        on tda.zzsnsr_nsrsbh = b.code
                        where round(jgRq_day) < ?
                        {groupField}
                        order by code";
            }
            else if (fieldName == "tdbz")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') tjType , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType) 
                            {groupField}
                            order by code";
            }
            else if (fieldName == "fhdw_name")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  gyscode code, '' tjType
                            , (count(*))  value  from t_ckbgdsub_info sub
                            join T_CkBgd_Info a on sub.bgd_no = a.bgd_no
                            join (select * FROM T_Gys_Info) c on a.FHDW_NAME = c.GYSCODEN 
                            where round(jgRq_day) < ? group by gyscode) 
                            {groupField}
                            order by code";
            }
            else if (fieldName == "cmCode")
            {
                sql = $@"select code, sum(value) value {selectField} from (
                            select item code
                            , ifnull(tjType, '其他') tjType , sum(row_count) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday(?) 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_Code_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.CODE = tti.code 
                            where round(jgRq_day) < ? group by code, tjType) 
                            {groupField}
                            order by code";
            }
            else
            {
                sql = $@"select code, sum(value) value {selectField} from (
                          select item code
                          , ifnull(tjType, '其他') tjType , sum(row_count) value
                          from T_Gsjysys_Code tgc
                          where token = '{fieldName}' and julianday(date) < julianday(?) 
                          group by date, item, tjType
	                        union all 
                            select  {BaseModelHelper.GetCountCase(fieldName)} code, tjtype tjType
                            , ({BaseModelHelper.GetCountCase(fieldName)})  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ?
                            group by code, tjType) 
                            {groupField}
                            order by code";
            }
            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// 获取期初重量
        /// </summary>
        public DataTable GetOtherZbData(string fieldName, DateTime begindate, DateTime enddate, bool isSub, int topCount)
        {
            // Computes opening weights before begindate and current weights from begindate on,
            // then joins both onto the table from CreateTjTable by code. fieldName is also what
            // CreateTjTable receives, and that method adds period columns only for "month",
            // "quarter" or "year". The DateTime values enter the SQL through their default
            // ToString(), which follows the current culture.
            string sql = "";
            DataTable dt = CreateTjTable(fieldName);

            if (!isSub)
            {
                sql = $@"select token code, sum(ifnull(zl,0)) value
                        from T_Gsjysys_Code tgc
                        where token = '{fieldName}'
                        and julianday(date) < julianday('{begindate}', 'start of day') 
                        group by code
                        order by code";
            }
            else if (fieldName == "tdbz")
            {
                sql = $@"select code, sum(value) value from (
                            select item code
                            , ifnull(tjType, '其他') ,ifnull(zl,0) value
                            from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) < julianday('{begindate}', 'start of day') 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, tjtype tjType
                            , ifnull(sum(zl),0)  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType) 
                            group by code
                            order by code";
            }
            else
            {
                sql = $@"select code, sum(value) value from (
                          select item code
                          , ifnull(tjType, '其他') tjType , sum(zl) value
                          from T_Gsjysys_Code tgc
                          where token = '{fieldName}' and julianday(date) < julianday('{begindate}', 'start of day') 
                          group by date, item, tjType
	                        union all 
                            select  {BaseModelHelper.GetCountCase(fieldName)} code, tjtype tjType
                            , ifnull(sum(zl),0)  value 
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where round(jgRq_day) < ? group by code, tjType) 
                            group by code
                            order by code";
            }
            DataTable dtCount = SQLiteHelper.ExecuteDataTable(sql);
            // When T_CNNETConvCode lists an item for this name, every row's code is replaced by
            // the first item, so all totals share one code before the join.
            sql = $"select distinct item from T_CNNETConvCode where tjName = '{fieldName}'";
            DataTable dtItem = SQLiteHelper.ExecuteDataTable(sql);
            if (dtItem != null && dtItem.Rows.Count > 0)
            {
                dtCount.AsEnumerable().ForEach(ele => ele.SetField<string>("code", dtItem.Rows[0][0].ToString()));
            }
            // The join keeps only rows of dt whose code matches a dtCount code, storing the
            // matched value in qc through Convert.ToDecimal. CopyToDataTable throws
            // InvalidOperationException when nothing matches.
            dt = dt.AsEnumerable().Join(dtCount.AsEnumerable(), ele => ele.Field<string>("code"), r => r.Field<string>("code"), (o, sc) =>
            {
                o.SetField<decimal>("qc", Convert.ToDecimal(sc.Field<object>("value")));
                return o;
            }).CopyToDataTable();

            // With isSub false, the second query covers begindate through enddate; the other two
            // branches take dates after begindate with no upper bound. This query supplies the
            // name, version and descriptive columns copied below.
            if (!isSub)
            {
                sql = $@"select token code, tname name, dm_ver, '{fieldName}' tjType, '标准' subType
                        , '0'dataType, 0 status, 0 token, h2000gk, '' fjlx,'' zlc,'' fmlb,'' fmdj from T_Gsjysys_Code tgc
                        where token = '{fieldName}'
                        and julianday(date) >= julianday('{begindate}', 'start of day') 
                        and julianday(date) <= julianday('{enddate}', 'start of day') 
                        group by code";
            }
            else if (fieldName == "tdbz")
            {
                sql = $@"select code, name , dm_ver, tjType, subType, dataType, status, token, h2000gk, fjlx, zlc,fmlb, fmdj, cast(sum(value) as decimal(18, 2)) ZBQC from (
                            select item code, tdbz name
                            , ifnull(tjType, '其他') tjType ,ifnull(zl,0) value, dm_ver, '{fieldName}' tjType, '标准' subType
                            , '0'dataType, 0 status, 0 token, h2000gk, '' fjlx,'' zlc,'' fmlb,'' fmdj from T_Gsjysys_Code tgc
                            where token = '{fieldName}' and julianday(date) > julianday('{begindate}', 'start of day') 
                            group by date, item, tjType
	                        union all 
                            select  CODE code, NAME name, tjtype tjType
                            , ifnull(sum(zl),0)  value, dm_ver, '{fieldName}' tjType, '标准' subType
                            , '0'dataType, 0 status, 0 token, h2000gk, '' fjlx,'' zlc,'' fmlb,'' fmdj
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where julianday(jgRq_day) >= julianday('{begindate}', 'start of day') 
                            group by code, tjType) 
                            group by code
                            order by code";
            }
            else
            {
                sql = $@"select distinct code, name
                            , dm_ver, tjType, subType, dataType, status, token, h2000gk, fjlx, zlc, fmlb, fmdj
                            , cast(sum(value)  as decimal(18, 2))ZBQC from (
                          select item code, tname name
                          , ifnull(tjType, '其他') tjType , sum(zl) value, dm_ver, '{fieldName}' tjType, '标准' subType
                            , '0' dataType, 0 status, 0 token, h2000gk, '' fjlx,'' zlc,'' fmlb,'' fmdj
                          from T_Gsjysys_Code tgc
                          where token = '{fieldName}' and julianday(date) > julianday('{begindate}', 'start of day') 
                          group by date, item, tjType
	                        union all 
                            select  {BaseModelHelper.GetCountCase(fieldName)} code, tjtype tjType
                            , ifnull(sum(zl),0) value, dm_ver, '{fieldName}' tjType, '标准' subType
                            , '0' dataType, 0 status, 0 token, h2000gk, '' fjlx,'' zlc,'' fmlb,'' fmdj
                            from T_CkbgdSub_Info tbgd 
                            join(select * from T_Code_Info where tjType = '{fieldName}') 
                            tti on tbgd.{fieldName} = tti.code 
                            join T_CkBgd_Info tda on tda.bgd_no = tbgd.bgd_no
                            where julianday(jgRq_day) >= julianday('{begindate}', 'start of day') 
                            group by code, tjType) 
                            group by code
                            order by code";
            }

            DataTable dtCurCount = SQLiteHelper.ExecuteDataTable(sql);
            if (dtItem != null && dtItem.Rows.Count > 0)
            {
                dtCurCount.AsEnumerable().ForEach(ele => ele.SetField<string>("code", dtItem.Rows[0][0].ToString()));
            }
            // Each joined row takes ZBQC, name and the descriptive fields from the current-period
            // row, and status is forced to 0. Field<double> for ZBQC and Field<int> for token and
            // h2000gk need exactly those runtime types; any other type makes the cast throw
            // InvalidCastException.
            return dt.AsEnumerable().Join(dtCurCount.AsEnumerable(), ele => ele.Field<string>("code"), r => r.Field<string>("code")
                , (o, sc) =>
                {
                    o.SetField<decimal>("ZBQC", Convert.ToDecimal(sc.Field<double>("ZBQC")));
                    o.SetField<string>("name", sc.Field<string>("name"));
                    o.SetField<string>("dm_ver", sc.Field<string>("dm_ver"));
                    o.SetField<string>("tjType", sc.Field<string>("tjType"));
                    o.SetField<string>("subType", sc.Field<string>("subType"));
                    o.SetField<string>("dataType", sc.Field<string>("dataType"));
                    o.SetField<int>("status", 0);
                    o.SetField<int>("token", sc.Field<int>("token"));
                    o.SetField<int>("h2000gk", sc.Field<int>("h2000gk"));
                    o.SetField<string>("fjlx", sc.Field<string>("fjlx"));
                    o.SetField<string>("zlc", sc.Field<string>("zlc"));
                    o.SetField<string>("fmlb", sc.Field<string>("fmlb"));
                    o.SetField<string>("fmdj", sc.Field<string>("fmdj"));
                    return o;
                }).CopyToDataTable();
        }

        /// <summary>
        /// Keeps rows that carry a weight. For "plant", rows with an empty or null bgd_no are
        /// dropped, and for "tdbz" and "cmCode", rows with an empty column of that name. The last
        /// two filters keep a row when ZBQC or ZL is non-null and at least one of them is not 0. A
        /// row with ZBQC 0 and ZL null passes, because null != 0 is true for nullable decimals.
        /// Returns null rather than an empty table when nothing is left.
        /// </summary>
        private DataTable getGjQC(DataTable dt, string type)
        {
            if (dt != null)
            {

                var res = dt.AsEnumerable()
                    .Where(a => type != "plant" || (a.Field<string>("bgd_no") != "" && a.Field<string>("bgd_no") != null))
                    .Where(a => type != null || type != "jydw_name" || (a.Field<string>("code") != "" && a.Field<string>("code") != null))
                    .Where(a => type != "tdbz" || (a.Field<string>("tdbz") != "" && a.Field<string>("tdbz") != null))
                    .Where(a => type != "cmCode" || (a.Field<string>("cmCode") != "" && a.Field<string>("cmCode") != null))
                    .Where(a => (a.Field<decimal?>("ZBQC") != null || a.Field<decimal?>("ZL") != null))
                    .Where(a => (a.Field<decimal?>("ZBQC") != 0 || a.Field<decimal?>("ZL") != 0));
                if (res.ToList().Count == 0)
                    return null;
                else
                {
                    DataTable dtResult = new DataTable();
                    dtResult = res.CopyToDataTable();
                    // For jydw_name, only the first row's code is relabelled '其他'.
                    if (type == "jydw_name")
                    {
                        dtResult.Rows[0]["code"] = "其他";
                    }

                    return dtResult;
                }
            }
            return null;
        }


        /// <summary>
        /// Applies the same two weight filters as getGjQC, without the type-specific ones. Returns
        /// null when dt is null or no row remains.
        /// </summary>
        DataTable getZBQC(DataTable dt)
        {
            if (dt != null)
            {

                var res = dt.AsEnumerable()
                    .Where(a => (a.Field<decimal?>("ZBQC") != null || a.Field<decimal?>("ZL") != null))
                    .Where(a => (a.Field<decimal?>("ZBQC") != 0 || a.Field<decimal?>("ZL") != 0));
                if (res.ToList().Count == 0)
                    return null;
                else
                {
                    return res.CopyToDataTable();
                }
            }
            return null;
        }
        /// <summary>
        /// 获取用于统计的数据表的基础表
        /// </summary>
        private DataTable CreateTjTable(string month_quarter_year)
        {
            DataTable tjTable = new DataTable();

            if (month_quarter_year == "month")
            {
                tjTable.Columns.Add("JANUARY", typeof(System.String));
                tjTable.Columns.Add("FEBRUARY", typeof(System.String));
                tjTable.Columns.Add("MARCH", typeof(System.String));
                tjTable.Columns.Add("APRIL", typeof(System.String));
                tjTable.Columns.Add("MAY", typeof(System.String));
                tjTable.Columns.Add("JUNE", typeof(System.String));
                tjTable.Columns.Add("JULY", typeof(System.String));
                tjTable.Columns.Add("AUGUST", typeof(System.String));
                tjTable.Columns.Add("SEPTEMBER", typeof(System.String));
                tjTable.Columns.Add("OCTOBER", typeof(System.String));
                tjTable.Columns.Add("NOVEMBER", typeof(System.String));
                tjTable.Columns.Add("DECEMBER", typeof(System.String));
            }
            else if (month_quarter_year == "quarter")
            {
                tjTable.Columns.Add("FIRST", typeof(System.String));
                tjTable.Columns.Add("SECOND", typeof(System.String));
                tjTable.Columns.Add("THIRD", typeof(System.String));
                tjTable.Columns.Add("FOURTH", typeof(System.String));
            }
            else if (month_quarter_year == "year")
            {
                tjTable.Columns.Add("YEAR2018", typeof(System.String));
            }

            tjTable.Columns.Add("ONLYONE", typeof(System.String));    // 判断Table是否为单一数据，也为公共字段
            tjTable.Columns.Add("code", typeof(System.String));
            tjTable.Columns.Add("name", typeof(System.String));
            tjTable.Columns.Add("tjType", typeof(System.String));
            tjTable.Columns.Add("subType", typeof(System.String));
            tjTable.Columns.Add("dataType", typeof(System.String));
            tjTable.Columns.Add("status", typeof(System.String));
            tjTable.Columns.Add("token", typeof(System.String));
            tjTable.Columns.Add("h2000gk", typeof(System.String));
            tjTable.Columns.Add("fjlx", typeof(System.String));
            tjTable.Columns.Add("zlc", typeof(System.String));
            tjTable.Columns.Add("fmlb", typeof(System.String));
            tjTable.Columns.Add("fmdj", typeof(System.String));
            tjTable.Columns.Add("ZBQC", typeof(System.String));
            tjTable.Columns.Add("dmVer", typeof(System.String));

            return tjTable;
        }


        /// <summary>
        /// 根据数据转换为Table对象（根据传递进的KeyList结点ID连接成新Table）
        /// </summary>
        /// <param name="source">数据源</param>
        /// <param name="convertValueField">源表的字段（value）</param>
        /// <param name="convertField">源表的分析比较字段（code）</param>
        /// <param name="ctypeName">小类型名称</param>
        /// <param name="convertFieldType">分析比较字段的数据类型</param>
        /// <returns></returns>
        public DataTable ConvertToTable(DataTable source, DataTable yearData, string convertValueField, string convertField, string ctypeName, Type convertFieldType)
        {
            // Groups the rows that have a non-empty scdate by fifteen fields, so each distinct
            // combination is processed once. Field<DateTime> for scdate and Field<int> for status,
            // token and h2000gk need those exact runtime types.
            var result = source.AsEnumerable()
                .Where(x => x["scdate"].ToString() != "")
                .GroupBy(x => new
                {
                    bgd_no = x.Field<string>("bgd_no"),
                    scdate = x.Field<DateTime>("scdate"),
                    code = x.Field<string>("code"),
                    name = x.Field<string>("name"),
                    dmVer = x.Field<string>("dmVer"),
                    tjType = x.Field<string>("tjType"),
                    subType = x.Field<string>("subType"),
                    dataType = x.Field<string>("dataType"),
                    status = x.Field<int>("status"),
                    token = x.Field<int>("token"),
                    h2000gk = x.Field<int>("h2000gk"),
                    fjlx = x.Field<string>("fjlx"),
                    zlc = x.Field<string>("zlc"),
                    fmlb = x.Field<string>("fmlb"),
                    fmdj = x.Field<string>("fmdj")
                })
                .Select(g => new
                {
                    g.Key.bgd_no,
                    g.Key.scdate,
                    g.Key.code,
                    g.Key.name,
                    g.Key.dmVer,
                    g.Key.tjType,
                    g.Key.subType,
                    g.Key.dataType,
                    g.Key.status,
                    g.Key.token,
                    g.Key.h2000gk,
                    g.Key.fjlx,
                    g.Key.zlc,
                    g.Key.fmlb,
                    g.Key.fmdj
                }).ToList();

            // 创建统计表
            foreach (var ru in result)
            {
                // The first source row matching the group's number, date, code and name receives
                // the values. source is changed in place and is also what the method returns.
                DataRow dr = source.AsEnumerable().Where(r => (r.Field<string>("bgd_no") == ru.bgd_no
                            && r.Field<DateTime>("scdate") == ru.scdate
                            && r.Field<string>("code") == ru.code
                            && r.Field<string>("name") == ru.name)).FirstOrDefault();
                dr.SetField<int>("status", ru.status);
                try
                {
                    StringBuilder sqlDr = new StringBuilder($@"QDR:{ru.bgd_no} {ru.scdate}
                    {ru.code} {ru.name} {convertField} {dr.Field<dynamic>(convertField)} {convertValueField}");
                    // yearData is logged row by row twice for every group, so log volume grows
                    // with the number of groups times the yearData rows.
                    loger.info(sqlDr.ToString());
                    foreach (DataRow dra in yearData.Rows)
                    {
                        StringBuilder sqlDra = new StringBuilder("QDRA:" + dra.ItemArray[0]);
                        foreach (var ele in dra.ItemArray)
                        {
                            sqlDra.Append(ele);
                        }
                        loger.info(sqlDra.ToString());
                    }

                    // A null value counts as 0. ctypeName picks the month or quarter column that
                    // receives the value; any other name, "year" included, writes nothing here.
                    decimal cvalue = Convert.ToDecimal(dr.Field<object>(convertValueField) ?? 0m);
                    switch (ctypeName)
                    {
                        case ("JANUARY"):
                            dr.SetField<decimal>("JANUARY", cvalue);
                            break;
                        case ("FEBRUARY"):
                            dr.SetField<decimal>("FEBRUARY", cvalue);
                            break;
                        case ("MARCH"):
                            dr.SetField<decimal>("MARCH", cvalue);
                            break;
                        case ("APRIL"):
                            dr.SetField<decimal>("APRIL", cvalue);
                            break;
                        case ("MAY"):
                            dr.SetField<decimal>("MAY", cvalue);
                            break;
                        case ("JUNE"):
                            dr.SetField<decimal>("JUNE", cvalue);
                            break;
                        case ("JULY"):
                            dr.SetField<decimal>("JULY", cvalue);
                            break;
                        case ("AUGUST"):
                            dr.SetField<decimal>("AUGUST", cvalue);
                            break;
                        case ("SEPTEMBER"):
                            dr.SetField<decimal>("SEPTEMBER", cvalue);
                            break;
                        case ("OCTOBER"):
                            dr.SetField<decimal>("OCTOBER", cvalue);
                            break;
                        case ("NOVEMBER"):
                            dr.SetField<decimal>("NOVEMBER", cvalue);
                            break;
                        case ("DECEMBER"):
                            dr.SetField<decimal>("DECEMBER", cvalue);
                            break;
                        case ("FIRST"):
                            dr.SetField<decimal>("FIRST", cvalue);
                            break;
                        case ("SECOND"):
                            dr.SetField<decimal>("SECOND", cvalue);
                            break;
                        case ("THIRD"):
                            dr.SetField<decimal>("THIRD", cvalue);
                            break;
                        case ("FOURTH"):
                            dr.SetField<decimal>("FOURTH", cvalue);
                            break;
                    }

                    StringBuilder throwmsg = new StringBuilder($@"QDR:{ru.bgd_no} {ru.scdate}
                    {ru.code} {ru.name} {convertField} {dr.Field<dynamic>(convertField)} {convertValueField}");
                    loger.info(throwmsg.ToString());
                    foreach (DataRow dra in yearData.Rows)
                    {
                        StringBuilder throwmsgDra = new StringBuilder("QDRA:" + dra.ItemArray[0]);
                        foreach (var ele in dra.ItemArray)
                        {
                            throwmsgDra.Append(ele);
                        }
                        loger.info(throwmsgDra.ToString());
                    }
                    // YEAR2018 gets the yearData total for the same convertField value minus the
                    // period value. For example, yearData values 100 and 50 for code X with cvalue
                    // 30 give 120. The dynamic == is bound at run time to the operands' real
                    // types, so two strings are compared by content.
                    var yearValue = yearData.AsEnumerable().Where(z => (z.Field<dynamic>(convertField) == dr.Field<dynamic>(convertField))).Select(u => new
                    {
                        rvalue = (Convert.ToDecimal(u.Field<object>(convertValueField)))
                    }).ToList().Sum(x => x.rvalue);

                    yearValue -= cvalue;
                    dr["YEAR2018"] = yearValue;
                    loger.info("UF:JANUARY：" + dr.Field<decimal>("JANUARY"));
                }
                catch (Exception ex)
                {
                    // The error is logged and rethrown with throw, which keeps the original stack
                    // trace; rows changed before the failure stay changed.
                    loger.info("GetData:" + ex.Message);
                    throw;
                }
            }
            return source;
        }

        /// <summary>
        /// 特定情况：对code和name的单独格式化
        /// </summary>
        private void FormatTjNameCol(string fieldName, DataTable table)
        {

            // Copies one column into name or code for tdbz, jydw_name, fhdw_name and wgmyc; any
            // other name leaves the table unchanged. The source column must exist for the chosen
            // case.
            switch (fieldName)
            {
                case ("tdbz"):
                    foreach (DataRow dr in table.Rows)
                        dr.SetField<string>("name", dr.Field<string>("tdbz"));
                    break;
                case ("jydw_name"):
                    foreach (DataRow dr in table.Rows)
                        dr.SetField<string>("code", dr.Field<string>("zzsnsr_nsrsbh"));
                    break;
                case ("fhdw_name"):
                    foreach (DataRow dr in table.Rows)
                        dr.SetField<string>("code", dr.Field<string>("code"));
                    break;
                case ("wgmyc"):
                    foreach (DataRow dr in table.Rows)
                        dr.SetField<string>("name", dr.Field<string>("wgmyc"));
                    break;
            }
        }

        /// <summary>
        /// 获取指定的数据类型集合
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public DataTable SelectData(DataTable table, string expression)
        {
            // DataTable.Select uses DataColumn expression syntax, for example "tjType = 'month'".
            // Clone keeps the schema, so no match returns an empty table with the same columns.
            // Matching rows have dataType normalised through decimal in the source table itself:
            // "01" becomes "1", null becomes "0", and non-numeric text throws FormatException.
            DataTable dt = new DataTable();
            var lt = table.Select(expression);
            dt = table.Clone();
            if (lt.Length > 0)
            {
                foreach (DataRow dr in lt)
                    dr.SetField<string>("dataType", Convert.ToString(Convert.ToDecimal(dr.Field<object>("dataType"))));
                dt = lt.CopyToDataTable();
            }

            return dt;
        }

        /// <summary>
        /// 联合【金额名 - code】合并上期
        /// </summary>
        /// <param name="source">主数据集</param>
        /// <param name="topData">上期数据集</param>
        /// <returns></returns>
        public DataTable JoinTopData(DataTable source, DataTable topData)
        {
            // For each topData code, topValue is the ZBQC sum over source rows with that code,
            // minus the topData row's YEAR2018, divided by the count of those source rows. Two
            // source rows A holding 40 and 60, with YEAR2018 20, give (100 − 20) / 2 = 40. A
            // topData code with no source row makes the divisor 0, and decimal division throws
            // DivideByZeroException. Distinct drops entries equal in both code and value.
            var topVal = topData.AsEnumerable().Select(z1 => new
            {
                topCode = z1.Field<dynamic>("code"),
                topValue = source.AsEnumerable().Where(z2 => z2.Field<dynamic>("code") == z1.Field<dynamic>("code")).Sum(x => Convert.ToDecimal(x.Field<object>("ZBQC")))
                    - Convert.ToDecimal(z1.Field<object>("YEAR2018"))
            }).Distinct().ToList();
            if(topVal.Count > 0)
            {
                topVal = topVal.Select(x => new
                {
                    x.topCode,
                    topValue = x.topValue / source.AsEnumerable().Where(c => c.Field<dynamic>("code") == x.topCode.ToString()).Count()
                }).ToList();
            }
            // Inner join on code: each source row appears once per matching topData row, and
            // unmatched source rows are dropped. CopyToDataTable throws InvalidOperationException
            // on an empty result. Single throws when topVal holds two entries for one code, as
            // happens when two topData rows share a code but differ in YEAR2018.
            return source.AsEnumerable().Join(
                    topData.AsEnumerable(),
                    ta => ta.Field<dynamic>("code"), t => t.Field<dynamic>("code"), (ta, t) =>
                    {
                        if (ta.Field<dynamic>("code") == t.Field<dynamic>("code"))
                        {
                            var o = (from p in topVal
                                     where p.topCode.ToString().Trim() == ta.Field<dynamic>("code").ToString().Trim()
                                     select p)?.Single()?.topValue;
                            var tvalue = o ?? 0m;
                            ta.SetField<dynamic>("zbqc", tvalue);
                            try
                            {
                                loger.info("CODE：" + ta.Field<dynamic>("code") + "|" + "ZBHC：" + ta.Field<dynamic>("zbqc"));
                            }
                            catch (Exception ex)
                            {
                                loger.info(ex.Message);
                                throw;
                            }
                        }

                        return ta;
                    }).CopyToDataTable();
        }

        /// <summary>
        /// Copies the first topItem rows into a new table with source's schema; ImportRow copies
        /// rows, so source is untouched. A topItem larger than the row count throws
        /// IndexOutOfRangeException, and 0 or less returns an empty table.
        /// </summary>
        public DataTable SelectTopData(int topItem, DataTable source)
        {
            DataTable dt = source.Clone();
            for (int i = 0; i < topItem; i++)
                dt.ImportRow(source.Rows[i]);
            return dt;

        }
        #region 供应商
        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <returns></returns>
        public static List<t_gys_info> GetGysList()
        {

            // Rows come newest sxrq first by text order. Any failure is logged and the rows read
            // so far are returned, so a partial list looks the same to the caller as a full one.
            // sxrq_day is the first 11 characters of sxrq, and a shorter value throws and ends the
            // loop at that row.
            List<t_gys_info> gyslist = new List<t_gys_info>();
            try
            {
                var dt = SQLiteHelper.ExecuteDataTable("select * from T_gys_Info order by sxrq desc");
                foreach (DataRow r in dt.Rows)
                {
                    t_gys_info g = new t_gys_info();
                    g.id = Guid.Parse(r["id"].ToString());
                    g.gyscode = r["gyscode"].ToString();
                    g.gjzwmc = r["gjzwmc"].ToString();
                    g.gyscoden = r["gyscoden"].ToString();
                    g.sxrq = r["sxrq"].ToString();
                    g.sxrq_day = r["sxrq"].ToString().Substring(0, 11);
                    gyslist.Add(g);
                }
            }
            catch (Exception ex)
            {
                loger.err(ex);
            }
            return gyslist;
        }

        /// <summary>
        /// 保存供应商
        /// </summary>
        /// <param name="gysList"></param>
        public static void SaveGysList(List<t_gys_info> gysList)
        {
            // Statements are joined with the "|@|" marker rather than ";", so
            // SQLiteHelper.ExecuteNonQuery receives those markers between statements. The TrimEnd
            // chain strips only the last marker: "A|@|" becomes "A". Values go into quotes as
            // given. After the insert, 7 is passed to CommonDataOper.UpdateGysVersion.
            string _sql = string.Empty;
            StringBuilder _strBuilder = new StringBuilder();

            gysList.ForEach(e =>
            {
                _sql = string.Format(@"INSERT INTO [T_gys_Info]([gzip],[gyscode],[gjzwmc],[gyscoden],[sxrq],[sxrq_day])
                          VALUES('{0}','{1}','{2}','{3}','{4}','{5}')", e.gzip, e.gyscode, e.gjzwmc, e.gyscoden, e.sxrq, e.sxrq_day);
                _strBuilder.Append(_sql + "|@|"); ;
            });

            SQLiteHelper.ExecuteNonQuery(_strBuilder.ToString().TrimEnd().TrimEnd('|').TrimEnd('@').TrimEnd('|'));

            CommonDataOper.UpdateGysVersion(7);
        }
        #endregion
        #region .发票操作.

        /// <summary>
        /// 获取发票信息
        /// </summary>
        /// <returns></returns>
        public static List<t_fpcode_info> GetFpList()
        {

            // Same error handling as GetGysList: a failure is logged and the rows read so far are
            // returned. Rows come in descending fpNo order.
            List<t_fpcode_info> fpList = new List<t_fpcode_info>();
            try
            {
                var dt = SQLiteHelper.ExecuteDataTable("select * from T_fpcode_Info order by fpNo desc");
                foreach (DataRow r in dt.Rows)
                {
                    t_fpcode_info g = new t_fpcode_info();
                    g.id = Guid.Parse(r["id"].ToString());
                    g.fpNo = r["fpNo"].ToString();
                    g.zdsj = r["zdsj"].ToString();
                    g.zdsjShort = r["zdsjShort"].ToString();
                    g.je = r["je"].ToString();
                    g.sl = r["sl"].ToString();
                    g.jshj = r["jshj"].ToString();
                    g.se = r["se"].ToString();
                    g.bz = r["bz"].ToString();
                    g.save = r["save"].ToString();

                    g.wlzl = r["wlzl"].ToString();
                    g.wlbz = r["wlbz"].ToString();
                    g.wlmc = r["wlmc"].ToString();
                    g.wlggxh = r["wlggxh"].ToString();
                    g.wlsl = r["wlsl"].ToString();
                    g.wldj = r["wldj"].ToString();
                    g.wlje = r["wlje"].ToString();
                    g.wlslv = r["wlslv"].ToString();
                    g.jpfpNo = r["jpfpNo"].ToString();

                    fpList.Add(g);
                }
            }
            catch (Exception ex)
            {
                loger.err(ex);
            }
            return fpList;
        }

        /// <summary>
        /// 获取发票信息
        /// </summary>
        /// <returns></returns>
        public static List<t_fpcode_info> GetFpListByFpNo(string[] fpArr)
        {
            // The elements are concatenated, split on single quotes, and each non-empty piece is
            // quoted again. Quoted input { "'A'", "'B'" } gives 'A','B', but unquoted { "A", "B" }
            // becomes the single value 'AB', so callers must pass quote-wrapped numbers.
            string fpNoStr = ((Func<string, string>)(_fpNoArray =>
            {
                string[] arr = _fpNoArray.Split(new[] { "'" }, StringSplitOptions.RemoveEmptyEntries);
                StringBuilder _fpStrs = new StringBuilder();

                foreach (string fpno in arr)
                {
                    if (!string.IsNullOrEmpty(fpno))
                        _fpStrs.Append("'" + fpno + "',");
                }

                return _fpStrs.ToString().TrimEnd(',');

            }))(string.Join("", fpArr));

            List<t_fpcode_info> fpList = new List<t_fpcode_info>();

            try
            {
                var dt = SQLiteHelper.ExecuteDataTable(string.Format("select * from T_fpcode_Info where fpNo in({0}) order by fpNo desc", fpNoStr));

                foreach (DataRow r in dt.Rows)
                {
                    t_fpcode_info g = new t_fpcode_info();
                    g.id = Guid.Parse(r["id"].ToString());
                    g.fpNo = r["fpNo"].ToString();
                    g.zdsj = r["zdsj"].ToString();
                    g.zdsjShort = r["zdsjShort"].ToString();
                    g.je = r["je"].ToString();
                    g.sl = r["sl"].ToString();
                    g.jshj = r["jshj"].ToString();
                    g.se = r["se"].ToString();
                    g.bz = r["bz"].ToString();
                    g.save = r["save"].ToString();

                    g.wlzl = r["wlzl"].ToString();
                    g.wlbz = r["wlbz"].ToString();
                    g.wlmc = r["wlmc"].ToString();
                    g.wlggxh = r["wlggxh"].ToString();
                    g.wlsl = r["wlsl"].ToString();
                    g.wldj = r["wldj"].ToString();
                    g.wlje = r["wlje"].ToString();
                    g.wlslv = r["wlslv"].ToString();

                    g.jpfpNo = r["jpfpNo"].ToString();

                    fpList.Add(g);
                }
            }
            catch (Exception ex)
            {
                loger.err(ex);
            }
            return fpList;
        }

        /// <summary>
        /// 获取Sql
        /// </summary>
        /// <param name="Fp"></param>
        /// <returns></returns>
        public static string getInsertFpSql(FpInfo Fp)
        {
            // zdsjShort is the first 9 characters of KPRQ, so a shorter KPRQ throws
            // ArgumentOutOfRangeException before any XML is read.
            string _fpNo = Fp.FPHM;
            double _je = Fp.GETFPHM();
            double _sl = Fp.GETFPSE();
            double _jshj = Fp.GETHJ();
            double _se = Fp.GETFPSE();

            t_fpcode_info fp = new t_fpcode_info();
            fp.fpNo = Fp.FPHM;
            fp.zdsj = Fp.KPRQ;
            fp.zdsjShort = Fp.KPRQ.Substring(0, 9);
            fp.je = Fp.GETFPHM().ToString();
            fp.sl = Fp.GETFPSE().ToString();
            fp.jshj = Fp.GETHJ().ToString();
            fp.se = Fp.GETFPSE().ToString();
            fp.bz = Fp.BZ;
            fp.save = "";

            string html = FpInfo.GetFpXmlValue(Fp);

            // A result of exactly one space means there is no item XML. The item fields then keep
            // the model's values, and only the header fields go into the insert.
            if (!" ".Equals(html))
            {
                using (System.IO.StringReader reader = new System.IO.StringReader(html))
                {

                    System.Xml.XmlTextReader xReader = new System.Xml.XmlTextReader(reader);
                    // Setting XmlResolver to null stops the reader from fetching external entities
                    // or DTDs that the XML references.
                    xReader.XmlResolver = null;


                    string pname = "Result/FPXM/FPXM_ITEM/";
                    string wlzl = string.Empty;
                    string wlbz = string.Empty;
                    string wlmc = string.Empty;
                    string wlggxh = string.Empty;
                    string wlsl = string.Empty;
                    string wldj = string.Empty;
                    string wlje = string.Empty;
                    string wlslv = string.Empty;
                    // Each matching element's text is appended with a trailing "|", so two items
                    // with SPMC "a" and "b" give wlmc "a|b|". The lists line up by position only
                    // while every item has every element. Element names are compared
                    // case-sensitively, and wlbz is not filled here.
                    while (xReader.Read())
                    {
                        string s = xReader.Name;
                        switch (xReader.Name)
                        {

                            case "NSRMC":
                            case "GMFSBH":
                            case "GMFMC":
                            case "GMFDZDH":
                            case "BZ":
                                break;
                            case "JE":  //商品价格
                                wlje += xReader.ReadString() + "|";
                                break;
                            case "HSBZ":
                                break;
                            case "DJ":  //物料单价
                                wldj += xReader.ReadString() + "|";
                                break;
                            case "SL":  //税率
                                wlslv += xReader.ReadString() + "|";
                                break;
                            // 税率对应的百分比值
                            case "SE":
                                break;
                            case "BH":
                                break;
                            case "SPMC":  //物料名称
                                wlmc += xReader.ReadString() + "|";
                                break;
                            case "DW":   //单位
                                wlzl += xReader.ReadString() + "|";
                                break;
                            case "SL_SPMC":  //数量
                                wlsl += xReader.ReadString() + "|";
                                break;
                            case "BZ_SPMC":
                                break;
                            case "GGXH":  //规格型号
                                wlggxh += xReader.ReadString() + "|";
                                break;
                            case "KCE":
                                break;

                        }



                    }
                    xReader.Close();

                    fp.wlzl = wlzl;
                    fp.wlbz = wlbz;
                    fp.wlmc = wlmc;
                    fp.wlggxh = wlggxh;
                    fp.wlsl = wlsl;
                    fp.wldj = wldj;
                    fp.wlje = wlje;
                    fp.wlslv = wlslv;
                    fp.jpfpNo = "";
                }
            }

            return SQLiteHelper.T2InSqlStr(fp);
        }
        
        /// <summary>
        /// 是否兔税报关单库存在该报关单
        /// </summary>
        public DataTable IsTssbDbExistFp(string[] fpArr)
        {
            // Same check as IsTssbDbExistBgd, for invoice numbers in the second database.
            string sql = $"select * from T_fpcode_Info where fpNo in ({BaseModelHelper.StrListToStr(fpArr)})";
            return SQLiteHelper.ExecuteDataTable(coonSourceStrTssb, sql);
        }
        /// <summary>
        /// Same request shape as DeleteTssbBgd, with the invoice numbers sent under the parameter
        /// name fpNoArr.
        /// </summary>
        public void DeleteTssbFp(string[] fpArr)
        {
            BaseService tss = new BaseService("TDShipping.svc");
            List<string> funcListStr = new List<string>();
            funcListStr.Add("FpDeleteBGDInfoByBGDNoCkbgdjksb");
            funcListStr.Add("fpNoArr");
            funcListStr.Add(JsonConvert.SerializeObject(fpArr));
            var op = tss.SearchData(funcListStr);

            op.GetResultBoolAndMsg();
        }

        //获取excelSql
        public static string getInsertFpSqlByexcel(t_fpcode_info Fp)
        {
            // Copies an invoice read from a spreadsheet into a fresh model and clears save and
            // jpfpNo. zdsjShort is the first 9 characters of zdsj, so a shorter or null zdsj
            // throws.
            t_fpcode_info fp = new t_fpcode_info();
            fp.fpNo = Fp.fpNo;
            fp.zdsj = Fp.zdsj;
            fp.zdsjShort = Fp.zdsj.Substring(0, 9);
            fp.je = Fp.je;
            fp.sl = Fp.sl;
            fp.jshj = Fp.jshj;
            fp.se = Fp.se;
            fp.bz = Fp.bz;
            fp.save = "";

            fp.wlzl = Fp.wlzl;
            fp.wlbz = Fp.wlbz;
            fp.wlmc = Fp.wlmc;
            fp.wlggxh = Fp.wlggxh;
            fp.wlsl = Fp.wlsl;
            fp.wldj = Fp.wldj;
            fp.wlje = Fp.wlje;
            fp.wlslv = Fp.wlslv;
            fp.jpfpNo = "";

            return SQLiteHelper.T2InSqlStr(fp);
        }

        #endregion

        #region .质知运算配.
        /// <summary>
        /// 增加质知规则
        /// </summary>
        public bool QyzyspAdd(t_qyzysp_info zysp)
        {
            // The next xh is the current maximum plus 1, or 1 when the table is empty, and a null
            // scalar also yields "1". The read and the insert are separate statements. The
            // property nsrshbm is stored in the column nsrchbm.
            string xh = SQLiteHelper.ExecuteScalar($@"select ifnull(max(xh), 0) + 1 from T_Qyzysp_Info")?.ToString() ?? "1";
            string sql = $@"Insert into T_Qyzysp_Info(qycode,nsrchbm,spbh,czr,insertTime,xh) values
                            ('{zysp.qycode}', '{zysp.nsrshbm}', '{zysp.spbh}', '{zysp.czr}', '{zysp.insertTime}', {xh})";
            SQLiteHelper.ExecuteNonQuery(sql.TrimEnd(';').TrimEnd(','));
            return true;
        }

        /// <summary>
        /// 修改质知规则
        /// </summary>
        public bool QyzyspUpdate(t_qyzysp_info zysp)
        {
            // Matches on id and leaves insertTime and xh unchanged.
            string sql = $@"Update T_Qyzysp_Info set qycode= '{zysp.qycode}',nsrchbm = '{zysp.nsrshbm}'
                            , spbh = '{zysp.spbh}', czr = '{zysp.czr}' where id = '{zysp.id}'";
            SQLiteHelper.ExecuteNonQuery(sql.TrimEnd(';').TrimEnd(','));
            return true;
        }

        /// <summary>
        /// 删除质知规则
        /// </summary>
        public bool QyzyspDel(List<Guid> idList)
        {
            // Returns true whatever was deleted.
            string sql = $"delete from T_Qyzysp_Info where id in ({BaseModelHelper.StrListToStr(idList)})";
            SQLiteHelper.ExecuteNonQuery(sql);
            return true;

        }


        /// <summary>
        /// 获取质知操作员列表并排序
        /// </summary>
        public List<t_qyzysp_info> GetQyzyspList()
        {

            // Reads column nsrchbm into property nsrshbm, the same pairing QyzyspAdd uses; id must
            // be GUID text or Guid.Parse throws.
            string sql = @"Select * from T_Qyzysp_Info order by qycode,nsrchbm";
            DataTable dt = SQLiteHelper.ExecuteDataTable(sql);
            List<t_qyzysp_info> zyspList = new List<t_qyzysp_info>();

            foreach (DataRow dr in dt.Rows)
            {
                zyspList.Add(new t_qyzysp_info()
                {
                    id = Guid.Parse(dr["id"].ToString()),
                    qycode = dr["qycode"].ToString(),
                    nsrshbm = dr["nsrchbm"].ToString(),
                    czr = dr["czr"].ToString(),
                    insertTime = dr["insertTime"].ToString(),
                    xh = dr["xh"].ToString(),
                    spbh = dr["spbh"].ToString()
                });
            }

            return zyspList;
        }
        #endregion

        /// <summary>
        /// 获取CMCODE
        /// </summary>
        public static List<T_cmcode_info> GetCmcodeList()
        {
            // Reads from the CmcodeDB.db3 file instead of the default connection. NULL columns
            // become "", and a non-GUID id throws FormatException.
            string sql = "Select * from T_a_cmcode_info";
            DataTable dt = SQLiteHelper.ExecuteDataTable(coonSourceCmcode, sql);
            List<T_cmcode_info> cmcodeList = new List<T_cmcode_info>();
            foreach (DataRow dr in dt.Rows)
            {
                cmcodeList.Add(new T_cmcode_info()
                {
                    id = Guid.Parse(dr["id"].ToString()),
                    gnbhcode = dr["gnbhcode"].ToString(),
                    gnbhmc = dr["gnbhmc"].ToString(),
                    gjzwmc = dr["gjzwmc"].ToString(),
                    orgcode = dr["orgcode"].ToString(),
                    sxrq = dr["sxrq"].ToString(),
                    cmbk = dr["cmbk"].ToString(),
                    cmxhr = dr["cmxhr"].ToString(),
                    cmxhrq = dr["cmxhrq"].ToString(),
                    orgcoden = dr["orgcoden"].ToString(),
                });
            }

            return cmcodeList;
        }

        /// <summary>
        /// 获取CMCODE
        /// </summary>
        public static string GetCmcodeVersion()
        {
            // With no ORDER BY, the version is the sxrq of whichever row SQLite returns first.
            string sql = "Select sxrq from T_a_cmcode_info";
            return SQLiteHelper.ExecuteScalar(coonSourceCmcode, sql).ToString();
        }

        /// <summary>
        /// 删除海关质知存储中的数据
        /// </summary>
        public bool DeleteByID<T>(List<string> idList) where T : SqliteModelBase
        {
            // The table is resolved from T through BaseModelHelper.GetT<T>().TableName, so one
            // method serves every SqliteModelBase type.
            string sql = $"delete from {BaseModelHelper.GetT<T>().TableName} where id in ({BaseModelHelper.StrListToStr(idList)})";
            SQLiteHelper.ExecuteNonQuery(sql);
            return true;
        }

        /// <summary>
        /// 通用查询：获取T类型的集合  
        /// </summary>
        public List<T> GetTList<T>(string where = "") where T : SqliteModelBase
        {
            // where is appended as written, so it must include its own keyword, for example "where
            // qycode = 'X'"; the default "" returns every row.
            SqliteModelBase m = BaseModelHelper.GetT<T>();
            string _sql = "Select * from " + m.TableName + " " + where;
            return DataTableToList<T>(SQLiteHelper.ExecuteDataTable(_sql));
        }

        /// <summary>
        /// Activator.CreateInstance&lt;T&gt; needs a public parameterless constructor and throws
        /// MissingMethodException otherwise. BaseModelHelper.GetModelFromReader then fills each new
        /// instance from its row, keeping row order.
        /// </summary>
        public List<T> DataTableToList<T>(DataTable dt) where T : SqliteModelBase
        {
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T m = System.Activator.CreateInstance<T>();
                m = (T)BaseModelHelper.GetModelFromReader(m, row);
                list.Add(m);
            }
            return list;
        }

        /// <summary>
        /// 执行查询语句并返回数据表
        /// </summary>
        public DataTable GetDataTable(string sql)
        {

            return SQLiteHelper.ExecuteDataTable(sql);
        }

        /// <summary>
        /// 报关单（表头一行及其商品各行）的xml，供打印（BgdPrintBusiness）
        /// </summary>
        public string GetBgdXml(string bgd_no)
        {
            // The root element is named Bgd and each table is named after its source table. GetXml
            // therefore gives <Bgd> holding one <T_CkBgd_Info> element per header row, followed by
            // one <T_CkbgdSub_Info> element per item row, with no schema. Copy() is needed because
            // QueryTable's table can already belong to the DataSet it came from, and a table can
            // belong to only one DataSet.
            DataSet ds = new DataSet("Bgd");
            foreach (string table in new[] { "T_CkBgd_Info", "T_CkbgdSub_Info" })
            {
                DataTable dt = QueryTable("select * from " + table + " where bgd_no = @bgd_no", new SQLiteParameter("@bgd_no", bgd_no)).Copy();
                dt.TableName = table;
                ds.Tables.Add(dt);
            }
            return ds.GetXml();
        }
    }
}
