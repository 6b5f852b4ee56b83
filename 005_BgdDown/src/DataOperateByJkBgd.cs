/*
 * Keeps import declarations in the local SQLite database and reads them back. Each declaration
 * arrives as one delimited string. GetInsertSql splits it into a main record and goods lines,
 * GetBgdInsertSql and GetInsertBgdSubSql turn each part into INSERT text, and InsertBgd runs the
 * joined text in one ExecuteSql call. The readers query t_jkbgd_info, t_jkbgdSub_info or their
 * join and copy every column as a string, while a few parse JSON held in the bgdMainSql column.
 * Each public method builds its own connection string and helper per call, keeps nothing between
 * calls, and most turn any exception into false or null.
 */
using BgdOperate;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace BgdDown
{
    /// <summary>
    /// One shared object reached through instance. It has no fields of its own, so calls from
    /// different threads share nothing held in this object and can run side by side.
    /// </summary>
    public class DataOperateByJkBgd
    {
        /// <summary>
        /// Created once, when the class is first touched, and never replaced.
        /// </summary>
        public static DataOperateByJkBgd instance = new DataOperateByJkBgd();//线程安全，确保唯一实例
        
        /// <summary>
        /// Private, so code outside the class cannot make a second object and must use instance.
        /// </summary>
        private DataOperateByJkBgd() { }

        /// <summary>
        /// Each read builds a new MySqliteHelper and asks it again, so nothing is cached. A change
        /// in what GetConnSourceStr returns takes effect on the next call. Only the two InsertBgd
        /// overloads use this property; the other methods fetch the same string inline.
        /// </summary>
        string coonSourceStr
        {
            get
            {
                MySqliteHelper helper = new MySqliteHelper();
                return helper.GetConnSourceStr();
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal of the concatenated
        /// SQL; for example ab'c becomes ab''c. A null value comes back as null, and string
        /// concatenation then writes nothing between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region 插入
        /// <summary>
        /// 保存报关单
        /// </summary>
        /// <returns></returns>
        public bool InsertBgd(string bgdStr)
        {
            // Saves one declaration by running the whole text from GetInsertSql in a single
            // ExecuteSql call. Returns false if that text is empty or if anything throws on the
            // way, such as a record with too few fields, a failed account lookup or a database
            // error. True only means ExecuteSql returned without throwing.
            try
            {
                string sql = GetInsertSql(bgdStr);
                // An empty SQL text counts as failure and nothing is executed.
                if (sql.Equals(string.Empty))
                {
                    return false;
                }
                // The helper is built with the current connection string and is dropped when the
                // method returns.
                SQLiteHelper.SqliteHelper helper = new SQLiteHelper.SqliteHelper(coonSourceStr);
                helper.ExecuteSql(sql);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存报关单集合
        /// </summary>
        /// <returns></returns>
        public bool InsertBgd(string[] arr)
        {
            // Saves several declarations in one ExecuteSql call by appending every statement into
            // a single text. All statements are built in this loop before anything is executed. So
            // if any element gives empty SQL or throws, the method returns false with nothing
            // written. With three strings where the second is malformed, none of the three is
            // saved.
            try
            {
                StringBuilder sqlSb = new StringBuilder();
                // A null array throws here and is reported as false. An empty array passes an
                // empty text to ExecuteSql.
                foreach (string s in arr)
                {
                    string sql = GetInsertSql(s);
                    if (sql.Equals(string.Empty))
                    {
                        return false;
                    }
                    sqlSb.Append(sql);
                }
                SQLiteHelper.SqliteHelper helper = new SQLiteHelper.SqliteHelper(coonSourceStr);
                helper.ExecuteSql(sqlSb.ToString());
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取保存报关单的SQL
        /// </summary>
        /// <param name="bgdStr"></param>
        /// <returns></returns>
        public string GetInsertSql(string bgdStr)
        {
            // Splits on the record separator and drops empty pieces. Piece 0 is the main record,
            // and piece 1, if present, holds all goods lines; any further pieces are ignored. For
            // example, main text M, the separator, then L1|L2 gives main M and lines L1|L2. An
            // empty string leaves no pieces, so reading detailArr[0] throws and the caller reports
            // failure.
            string[] detailArr = bgdStr.Split(new string[] { "&#$%^!" }, StringSplitOptions.RemoveEmptyEntries);

            string bgdMainStr = detailArr[0];
            string bgdSubStr = detailArr.Length > 1 ? detailArr[1] : string.Empty;
            string bgd_no = string.Empty; //报关单海关编号
            // GetBgdInsertSql hands back main field 0 through bgd_no. Every goods-line statement
            // is then written under that number, which the later join and filter queries match on.
            string insertBgdSql = GetBgdInsertSql(bgdStr, bgdMainStr, out bgd_no);

            // Without a lines piece only the main INSERT is returned.
            if (bgdSubStr.Equals(string.Empty))
            { //料号为空

                return insertBgdSql;
            }

            // Goods lines are split on '|' with empty pieces dropped, so L1||L2 still gives two
            // lines. A '|' inside a field value would cut that line in two.
            string[] bgdSubArr = bgdSubStr.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string bgdSub in bgdSubArr)
            {
                string insertBgdSubSql = GetInsertBgdSubSql(bgdSub, bgd_no);
                // Statements are appended in order, main row first, each ending with ';'. The
                // result reads main;line1;line2; and can itself be appended after another
                // declaration's text, which InsertBgd(string[]) relies on.
                insertBgdSql = insertBgdSql + insertBgdSubSql;
            }
            return insertBgdSql;
        }

        /// <summary>
        /// 获取保存报关单sql
        /// </summary>
        /// <param name="bgdStr"></param>
        /// <returns></returns>
        private string GetBgdInsertSql(string bgdStr, string bgdMainStr, out string bgd_no)
        {
            string[] detailArr = bgdStr.Split(new string[] { "&#$%^!" }, StringSplitOptions.RemoveEmptyEntries);
            // Fields are split without dropping empties so each keeps its position. The statement
            // reads positions 0 to 55, so a record with fewer than 56 fields throws
            // IndexOutOfRangeException. Every field is escaped here, before any of them is placed
            // in the SQL below.
            string[] mainArr = bgdMainStr.Split(new string[] { "¤¥«»" }, StringSplitOptions.None);
            for (int i = 0; i < mainArr.Length; i++) mainArr[i] = EscapeSql(mainArr[i]);

            // Local time as text in the current culture's format. UpdateDownBgdCountToService
            // later parses this column back as a time in the same format.
            string createTime = DateTime.Now.ToString();
            string declBeginTime = mainArr[52];//申报开始时间
            bgd_no = mainArr[0];//海关编号
            // Field 53 loses its first character, so X123 yields 123. A one-character field leaves
            // an empty code, which is replaced by a new GUID below. An empty field makes
            // Substring(1) throw, which fails the whole insert.
            string user_code = mainArr[53].Substring(1);//用户编号
            if (user_code.Equals(string.Empty))
            {
                user_code = Guid.NewGuid().ToString();
            }
            // Field 47 selects the account whose userName, password and serviceSecret are written
            // into the row. If GetEportAccountById returns null, reading account.userName at the
            // end throws and the caller reports false.
            string leader_account_id = mainArr[47];//客户电子口岸帐号
            //客户电子口岸帐户(入库的时候需要用到此字段做为关联使用)
            E_port_account account = new DataOperateByService().GetEportAccountById(leader_account_id);

            // The value list takes the escaped fields in a fixed, non-sequential order: 41, 42,
            // 50, 51, 43, 44, then 1 to 3, 40, 39, 4 to 38, 45, 46, 48 and 49. The record holds no
            // field for the eleven columns bestBoxDesc to docuChgFlag, which take empty text. Then
            // come the begin time, two empty strings, field 0 twice (mainArr[0] and bgd_no), the
            // user code, the three escaped account values, and fields 55 and 54. SQLite pairs
            // values with the column list strictly by position, so a column added to or removed
            // from one list needs the same change in the other.
            string sql = " insert into  t_jkbgd_info(createTime,tradeCode,tradeName,agentCode,agentName,ownerCode,ownerName,ieFlag,masterCustom,declPort,consigneeCode,consigneeName,tradeCountry,tradeAreaCode,tradeMode,trafMode,trafName,voyageNo,billNo,transMode,loctCode,districtCode,contrNo,declDate,divCustoms,licenseNo,dmBeginDate,dmEndDate,dmBeginCountry,dmEndCountry,decTime,agentCnumberSelect,agentCnumber,ownerCnumberSelect,ownerCnumber,packNo,grossWet,netWt,cusFieldf,cusFieldf2,cusFieldf3,cusFieldf4,cusFieldf5,payWay,copCode,copName,declTypeCode,insuffSign,ediId,bestBoxType,bestBoxSize,bestBoxDesc,bestFlightNo,bestVesselCode,bestVesselName,bestShipAgencyNo_,bestShipAgencyName_,bestWrapType,cusFieldList,busiChgFlag,serialNo,docuChgFlag,declBeginTime,declEndTime,tradeMapCode,master_customs,bgd_no,user_code,leader_in_account,leader_in_password,leader_in_serviceSecret,port_ems,port_jk_ems) values ('" +
                       createTime + "','" + mainArr[41] + "','" + mainArr[42] + "','" + mainArr[50] + "','" + mainArr[51] + "','" + mainArr[43] + "','" + mainArr[44] + "','" + mainArr[1] + "','" + mainArr[2] + "','" + mainArr[3] + "','" + mainArr[40] + "','" + mainArr[39] + "','" + mainArr[4] + "','" + mainArr[5] + "','" + mainArr[6] + "','" + mainArr[7] + "','" + mainArr[8] + "','" + mainArr[9] + "','" + mainArr[10] + "','" + mainArr[11] + "','" + mainArr[12] + "','" + mainArr[13] + "','" + mainArr[14] + "','" + mainArr[15] + "','" + mainArr[16] + "','" + mainArr[17] + "','" + mainArr[18] + "','" + mainArr[19] + "','" + mainArr[20] + "','" + mainArr[21] + "','" + mainArr[22] + "','" + mainArr[23] + "','" + mainArr[24] + "','" + mainArr[25] + "','" + mainArr[26] + "','" + mainArr[27] + "','" + mainArr[28] + "','" + mainArr[29] + "','" + mainArr[30] + "','" + mainArr[31] + "','" + mainArr[32] + "','" + mainArr[33] + "','" + mainArr[34] + "','" + mainArr[35] + "','" + mainArr[36] + "','" + mainArr[37] + "','" + mainArr[38] + "','" + mainArr[45] + "','" + mainArr[46] + "','" + mainArr[48] + "','" + mainArr[49] + "','','','','','','','','','','','','" + declBeginTime + "','','','" + mainArr[0] + "','" + bgd_no + "','" +
                       user_code + "','" + EscapeSql(account.userName) + "','" + EscapeSql(account.password) + "','" + EscapeSql(account.serviceSecret) + "','" + mainArr[55] + "','" + mainArr[54] + "');";

            return sql;
        }

        /// <summary>
        /// Builds one goods-line INSERT under the given declaration number. The line is split
        /// keeping empties and every field is escaped. The values are bgd_no, a fresh createTime,
        /// then fields 0 to 40 in order, so a line with fewer than 41 fields throws and fails the
        /// whole declaration. As in the main statement, SQLite pairs these values with the column
        /// list by position.
        /// </summary>
        private string GetInsertBgdSubSql(string bgdSubStr, string bgd_no)
        {
            string insertBgdSubSql = string.Empty; //获取插入报关单子表SQL

            string[] basicArr = bgdSubStr.Split(new string[] { "¤¥«»" }, StringSplitOptions.None);
            for (int i = 0; i < basicArr.Length; i++) basicArr[i] = EscapeSql(basicArr[i]);
            string createTime = DateTime.Now.ToString();
            insertBgdSubSql = "insert into t_jkbgdSub_info(bgd_no,createTime,gnum,prodPricePrc,modelNo,unit,contrItem,declPrice,qty1,qty2,dutyMode,gcode,gname,copGno,originCountry,destCountry,tradeCurr,dutyPrc,usedToCode,exgVersion,district_code,ciqName,rmkName,countryName,originPlace,originCountryCode,detailid,codeTs,codeSTs,exgNo,name,gmodel,country,unitPrice,totalPrice,qty,unitCode,dealQty,originMark,dealCode,dealTargetCode) values ('" + bgd_no + "','" + createTime + "','" + basicArr[0] + "','" + basicArr[1] + "','" + basicArr[2] + "','" + basicArr[3] + "','" + basicArr[4] + "','" + basicArr[5] + "','" + basicArr[6] + "','" + basicArr[7] + "','" + basicArr[8] + "','" + basicArr[9] + "','" + basicArr[10] + "','" + basicArr[11] + "','" + basicArr[12] + "','" + basicArr[13] + "','" + basicArr[14] + "','" + basicArr[15] + "','" + basicArr[16] + "','" + basicArr[17] + "','" + basicArr[18] + "','" + basicArr[19] + "','" + basicArr[20] + "','" + basicArr[21] + "','" + basicArr[22] + "','" + basicArr[23] + "','" + basicArr[24] + "','" + basicArr[25] + "','" + basicArr[26] + "','"
                + basicArr[27] + "','" + basicArr[28] + "','" + basicArr[29] + "','" + basicArr[30] + "','" + basicArr[31] + "','" + basicArr[32] + "','" + basicArr[33] + "','" + basicArr[34] + "','" + basicArr[35] + "','" + basicArr[36] + "','" + basicArr[37] + "','" + basicArr[38] + "','" + basicArr[39] + "','" + basicArr[40] + "');";
            return insertBgdSubSql;
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除报关单集合
        /// </summary>
        /// <param name="bgdArr"></param>
        /// <returns></returns>
        public bool Delete(string[] bgdArr)
        {
            // Deletes declarations by number in one ExecuteSql call, with two statements per
            // number. Rows of t_jkbgd_info and rows of t_jkbgdSub_info with the same bgd_no are
            // both removed. A null array throws and returns false.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                StringBuilder sqlSb = new StringBuilder();
                // All statements are built before any is run, so a failure while building leaves
                // the table unchanged.
                foreach (string s in bgdArr)
                {
                    string sql = GetDeleteSqlByBgd(s);
                    if (sql.Equals(string.Empty))
                    {
                        return false;
                    }
                    sqlSb.Append(sql);
                }
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                sSqlHelper.ExecuteSql(sqlSb.ToString());
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取删除SQL 通过报关单号
        /// </summary>
        /// <param name="bgd_no"></param>
        /// <returns></returns>
        private string GetDeleteSqlByBgd(string bgd_no)
        {
            // Each number gets its own statements, and a quote in it is doubled first, so a'b
            // matches the stored text a'b.
            string sql = "delete from t_jkbgd_info where bgd_no in ('" + EscapeSql(bgd_no) + "');"
                + "delete from t_jkbgdSub_info where bgd_no in ('" + EscapeSql(bgd_no) + "');";
            return sql;
        }
        #endregion

        #region 查询单表

        /// <summary>
        /// 获取入库报关单集合
        /// </summary>
        /// <returns></returns>
        public List<T_jkbgd_info> GetJkBgdList()
        {
            // Reads every row of t_jkbgd_info in the order SQLite returns them. A database NULL
            // becomes an empty string through DBNull.ToString. A missing column or any other error
            // returns null, so callers must tell null (failure) apart from an empty list (no
            // rows).
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();
                List<T_jkbgd_info> list = new List<T_jkbgd_info>();

                string sql = "select * from t_jkbgd_info;";
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                while (reader.Read())
                {
                    // Each column is copied by name into the field of the same name as text.
                    // Nothing is parsed, so numbers and dates keep exactly the text stored.
                    T_jkbgd_info info = new T_jkbgd_info
                    {
                        createTime = reader["createTime"].ToString(),
                        tradeCode = reader["tradeCode"].ToString(),
                        tradeName = reader["tradeName"].ToString(),
                        agentCode = reader["agentCode"].ToString(),
                        agentName = reader["agentName"].ToString(),
                        ownerCode = reader["ownerCode"].ToString(),
                        ownerName = reader["ownerName"].ToString(),
                        ieFlag = reader["ieFlag"].ToString(),
                        masterCustom = reader["masterCustom"].ToString(),
                        declPort = reader["declPort"].ToString(),
                        consigneeCode = reader["consigneeCode"].ToString(),
                        consigneeName = reader["consigneeName"].ToString(),
                        tradeCountry = reader["tradeCountry"].ToString(),
                        tradeAreaCode = reader["tradeAreaCode"].ToString(),
                        tradeMode = reader["tradeMode"].ToString(),
                        trafMode = reader["trafMode"].ToString(),
                        trafName = reader["trafName"].ToString(),
                        voyageNo = reader["voyageNo"].ToString(),
                        billNo = reader["billNo"].ToString(),
                        transMode = reader["transMode"].ToString(),
                        loctCode = reader["loctCode"].ToString(),
                        districtCode = reader["districtCode"].ToString(),
                        contrNo = reader["contrNo"].ToString(),
                        declDate = reader["declDate"].ToString(),
                        divCustoms = reader["divCustoms"].ToString(),
                        licenseNo = reader["licenseNo"].ToString(),
                        dmBeginDate = reader["dmBeginDate"].ToString(),
                        dmEndDate = reader["dmEndDate"].ToString(),
                        dmBeginCountry = reader["dmBeginCountry"].ToString(),
                        dmEndCountry = reader["dmEndCountry"].ToString(),
                        decTime = reader["decTime"].ToString(),
                        agentCnumberSelect = reader["agentCnumberSelect"].ToString(),
                        agentCnumber = reader["agentCnumber"].ToString(),
                        ownerCnumberSelect = reader["ownerCnumberSelect"].ToString(),
                        ownerCnumber = reader["ownerCnumber"].ToString(),
                        packNo = reader["packNo"].ToString(),
                        grossWet = reader["grossWet"].ToString(),
                        netWt = reader["netWt"].ToString(),
                        cusFieldf = reader["cusFieldf"].ToString(),
                        cusFieldf2 = reader["cusFieldf2"].ToString(),
                        cusFieldf3 = reader["cusFieldf3"].ToString(),
                        cusFieldf4 = reader["cusFieldf4"].ToString(),
                        cusFieldf5 = reader["cusFieldf5"].ToString(),
                        payWay = reader["payWay"].ToString(),
                        copCode = reader["copCode"].ToString(),
                        copName = reader["copName"].ToString(),
                        declTypeCode = reader["declTypeCode"].ToString(),
                        insuffSign = reader["insuffSign"].ToString(),
                        ediId = reader["ediId"].ToString(),
                        bestBoxType = reader["bestBoxType"].ToString(),
                        bestBoxSize = reader["bestBoxSize"].ToString(),
                        bestBoxDesc = reader["bestBoxDesc"].ToString(),
                        bestFlightNo = reader["bestFlightNo"].ToString(),
                        bestVesselCode = reader["bestVesselCode"].ToString(),
                        bestVesselName = reader["bestVesselName"].ToString(),
                        bestShipAgencyNo_ = reader["bestShipAgencyNo_"].ToString(),
                        bestShipAgencyName_ = reader["bestShipAgencyName_"].ToString(),
                        bestWrapType = reader["bestWrapType"].ToString(),
                        cusFieldList = reader["cusFieldList"].ToString(),
                        busiChgFlag = reader["busiChgFlag"].ToString(),
                        serialNo = reader["serialNo"].ToString(),
                        docuChgFlag = reader["docuChgFlag"].ToString(),
                        declBeginTime = reader["declBeginTime"].ToString(),
                        declEndTime = reader["declEndTime"].ToString(),
                        tradeMapCode = reader["tradeMapCode"].ToString(),
                        master_customs = reader["master_customs"].ToString(),//海关编号
                        bgd_no = reader["bgd_no"].ToString(),
                        user_code = reader["user_code"].ToString(),
                        leader_in_account = reader["leader_in_account"].ToString(),
                        leader_in_password = reader["leader_in_password"].ToString(),
                        leader_in_serviceSecret = reader["leader_in_serviceSecret"].ToString(),
                        port_ems = reader["port_ems"].ToString(),
                        port_jk_ems = reader["port_jk_ems"].ToString()
                    };
                    list.Add(info);
                }
                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion
        #region 联合查询
        /// <summary>
        /// 获取报关单子表
        /// </summary>
        /// <param name="bgdArr"></param>
        /// <returns></returns>
        public List<JkBgdJoinBgdSub> GetJkBgdJoinBgdSubList(string[] bgdArr)
        {
            // Returns joined rows for each number in turn. The left join yields one entry per
            // goods line, repeating the main values, and one entry with empty line values when a
            // declaration has no lines. So two numbers with three lines and none give four
            // entries, and a number without a main row adds nothing. Columns named without main.
            // or sub. are resolved by SQLite across both tables, and the order_ aliases keep line
            // values apart from main values of the same name.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<JkBgdJoinBgdSub> list = new List<JkBgdJoinBgdSub>();

                // One query per number, so n numbers mean n queries, and a number listed twice
                // gives its entries twice.
                foreach (string bgd in bgdArr)
                {
                    string sql = "";
                    sql = "select main.createTime as bgd_createTime,main.bgd_no,softCustoms,masterCustom,declDate,ieFlag,contrNo,main.tradeAreaCode,tradeAreaName,divCustoms,declPort,tradeCode,main.tradeName as bgd_tradeName,main.tradeCountry,countryName,copCode,copName,consigneeCode,consigneeName,agentCode,agentName,ownerCode,ownerName,tradeMode,tradeModeName,cutMode,cutModeName,licenseNo,certCode,certName,loctCode,loctName,packNo,wrapType,wrapTypeName,grossWet,netWt,trafName,voyageNo,trafModeName,trafMode,billNo,transMode,transModeName,trafCountry,trafCountryName,dispatchCustomsCode,dispatchCustomsName,despPortCode,despPortName,dcrPortCode,dcrPortName,loadingCode,loadingName,entryId,entryCustomsName,entryCustomsCode,prdtCode,prdtName,merchantName,businessUnit,recorderName,destCountry,destCountryName,originCountry,originCountryName,usedToCode,usedToName,exemptionMode,exemptionModeName,packageMaterialCode,packageMaterialName,tieUpScheme,tieUpSchemeName,acqCountryCode,acqCountryName,dutyModeCode,dutyModeName,freightRate,insurance,declPortTradeCountry,declPortTradeCountryName," +
                          "sub.bgdSub_id,sub.createTime as bgdSub_createTime,gnum,prodPricePrc,modelNo,unit,unitName,contrItem,declPrice,qty1,qty2,dutyMode,gcode,gname,copGno,originCountry as order_originCountry,destCountry as order_destCountry,tradeCurr,dutyPrc,usedToCode as order_usedToCode,exgVersion,district_code,ciqName,rmkName,codeTs,codeSTs,exgNo,name,gmodel,country,unitPrice,totalPrice,qty,dealQty,originMark,dealCode,dealTargetCode from t_jkbgd_info main left join t_jkbgdSub_info sub on main.bgd_no=sub.bgd_no where main.bgd_no = '" + EscapeSql(bgd) + "';";
                    // A new helper and reader are made for each number; entries are appended in
                    // bgdArr order.
                    SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                    using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                    while (reader.Read())
                    {
                        JkBgdJoinBgdSub info = new JkBgdJoinBgdSub
                        {
                            bgd_createTime = reader["bgd_createTime"].ToString(),//入库表入库时间
                            bgd_no = reader["bgd_no"].ToString(),//海关编号
                            softCustoms = reader["softCustoms"].ToString(),//数据出自海关
                            masterCustom =
                                                    reader["masterCustom"].ToString(),//申报地海关
                            declDate = reader["declDate"].ToString(),//申报时间
                            ieFlag = reader["ieFlag"].ToString(),//进出口码
                            contrNo =
                                                    reader["contrNo"].ToString(),//备案号
                            tradeAreaCode = reader["tradeAreaCode"].ToString(),//贸易方式
                            tradeAreaName = reader["tradeAreaName"].ToString(),//贸易方式
                            divCustoms = reader["divCustoms"].ToString(),//指运港
                            declPort = reader["declPort"].ToString(),//备案地
                            tradeCode =
                                                    reader["tradeCode"].ToString(),//境内收发货人
                            bgd_tradeName =
                                                    reader["bgd_tradeName"].ToString(),//境内收发货人名
                            tradeCountry =
                                                    reader["tradeCountry"].ToString(),//境外收发货人
                            countryName =
                                                    reader["countryName"].ToString(),//境外收发货人名
                            copCode =
                                                    reader["copCode"].ToString(),//生产销售单位
                            copName =
                                                    reader["copName"].ToString(),//生产销售单位名
                            consigneeCode =
                                                    reader["consigneeCode"].ToString(),//消费使用单位
                            consigneeName =
                                                    reader["consigneeName"].ToString(),//消费使用单位名
                            agentCode =
                                                     reader["agentCode"].ToString(),//申报单位编码
                            agentName =
                                                     reader["agentName"].ToString(),//申报单位编码名
                            ownerCode =
                                                     reader["ownerCode"].ToString(),//申报单位类型
                            ownerName =
                                                    reader["ownerName"].ToString(),//申报单位类型名
                            tradeMode =
                                                     reader["tradeMode"].ToString(),//监管方式
                            tradeModeName =
                                                    reader["tradeModeName"].ToString(),//监管方式名
                            cutMode = reader["cutMode"].ToString(),//征免性质
                            cutModeName = reader["cutModeName"].ToString(),//征免性质名
                            licenseNo =
                                                    reader["licenseNo"].ToString(),//许可证号
                            certCode =
                                                    reader["certCode"].ToString(),//证书编号
                            certName =
                                                    reader["certName"].ToString(),//证书编号名
                            loctCode = reader["loctCode"].ToString(),//存货场所
                            loctName =
                                                    reader["loctName"].ToString(),//存货场所名
                            packNo =
                                                    reader["packNo"].ToString(),//件数
                            wrapType =
                                                    reader["wrapType"].ToString(),//包装种类
                            wrapTypeName =
                                                    reader["wrapTypeName"].ToString(),//包装种类名
                            grossWet =
                                                    reader["grossWet"].ToString(),//毛重
                            netWt =
                                                    reader["netWt"].ToString(),//净重
                            trafName =
                                                    reader["trafName"].ToString(),//运输工具名称代码
                            voyageNo =
                                                    reader["voyageNo"].ToString(),//航次号代码
                            trafModeName =
                                                    reader["trafModeName"].ToString(),//运输工具代码名
                            trafMode =
                                                    reader["trafMode"].ToString(),//出入境运输方式
                            billNo =
                                                    reader["billNo"].ToString(),//提运单
                            transMode =
                                                    reader["transMode"].ToString(),//贸易方式
                            transModeName =
                                                    reader["transModeName"].ToString(),//贸易方式名
                            trafCountry =
                                                    reader["trafCountry"].ToString(),//运输国
                            trafCountryName =
                                                    reader["trafCountryName"].ToString(),//运输国名
                            dispatchCustomsCode =
                                                    reader["dispatchCustomsCode"].ToString(),//启运关
                            dispatchCustomsName =
                                                    reader["dispatchCustomsName"].ToString(),//启运关名
                            despPortCode =
                                                    reader["despPortCode"].ToString(),//起运港
                            despPortName =
                                                    reader["despPortName"].ToString(),//起运港名
                            dcrPortCode =
                                                    reader["dcrPortCode"].ToString(),//卸货港
                            dcrPortName =
                                                    reader["dcrPortName"].ToString(),//卸货港名
                            loadingCode =
                                                    reader["loadingCode"].ToString(),//装货港
                            loadingName =
                                                    reader["loadingName"].ToString(),//装货港名
                            entryId =
                                                    reader["entryId"].ToString(),//进境关别
                            entryCustomsName =
                                                    reader["entryCustomsName"].ToString(),//进境关别
                            entryCustomsCode =
                                                     reader["entryCustomsCode"].ToString(),//进境关别已舍弃
                            prdtCode =
                                                    reader["prdtCode"].ToString(),//产销国(地区)
                            prdtName =
                                                    reader["prdtName"].ToString(),//产销国(地区)
                            merchantName =
                                                    reader["merchantName"].ToString(),//录入员姓名
                            businessUnit =
                                                    reader["businessUnit"].ToString(),//录入录入单位代码
                            recorderName =
                                                    reader["recorderName"].ToString(),//录入录入单位名称
                            destCountry =
                                                    reader["destCountry"].ToString(),//运抵国(地区)
                            destCountryName =
                                                    reader["destCountryName"].ToString(),//运抵国(地区)
                            originCountry =
                                                    reader["originCountry"].ToString(),//原产国(地区)
                            originCountryName =
                                                    reader["originCountryName"].ToString(),//原产国(地区)
                            usedToCode =
                                                    reader["usedToCode"].ToString(),//用途代码
                            usedToName =
                                                    reader["usedToName"].ToString(),//用途代码
                            exemptionMode =
                                                    reader["exemptionMode"].ToString(),//减免税方式代码
                            exemptionModeName =
                                                    reader["exemptionModeName"].ToString(),//减免税方式代码
                            packageMaterialCode =
                                                    reader["packageMaterialCode"].ToString(),//包装材料代码
                            packageMaterialName =
                                                    reader["packageMaterialName"].ToString(),//包装材料代码
                            tieUpScheme =
                                                    reader["tieUpScheme"].ToString(),//结汇方式代码
                            tieUpSchemeName =
                                                    reader["tieUpSchemeName"].ToString(),//结汇方式代码
                            acqCountryCode =
                                                    reader["acqCountryCode"].ToString(),//原产地标记
                            acqCountryName =
                                                    reader["acqCountryName"].ToString(),//原产地标记
                            dutyModeCode =
                                                    reader["dutyModeCode"].ToString(),//征减免税方式代码
                            dutyModeName =
                                                    reader["dutyModeName"].ToString(),//征减免税方式代码
                            freightRate =
                                                    reader["freightRate"].ToString(),//运费
                            insurance =
                                                    reader["insurance"].ToString(),//保费
                            declPortTradeCountry =
                                                    reader["declPortTradeCountry"].ToString(),//货源国
                            declPortTradeCountryName =
                                                    reader["declPortTradeCountryName"].ToString(),//货源国

                            bgdSub_id =
                                                    reader["bgdSub_id"].ToString(),//子表ID  ★★★★
                            bgdSub_createTime =
                                                    reader["bgdSub_createTime"].ToString(),//归并后序号
                            gnum =
                                                    reader["gnum"].ToString(),//归并后序号
                            prodPricePrc =
                                                    reader["prodPricePrc"].ToString(),//最终价格(必填)
                            modelNo =
                                                    reader["modelNo"].ToString(),//申报型号
                            unit =
                                                    reader["unit"].ToString(),//第一法定单位
                            unitName =
                                                    reader["unitName"].ToString(),//第一法定单位名
                            contrItem =
                                                    reader["contrItem"].ToString(),//备案序号
                            declPrice =
                                                    reader["declPrice"].ToString(),//申报价格
                            qty1 =
                                                    reader["qty1"].ToString(),//第一法定数量
                            qty2 =
                                                    reader["qty2"].ToString(),//第二法定数量
                            dutyMode =
                                                    reader["dutyMode"].ToString(),//征减免税方式
                            gcode =
                                                    reader["gcode"].ToString(),//商品编号
                            gname =
                                                    reader["gname"].ToString(),//商品名称
                            copGno =
                                                    reader["copGno"].ToString(),//货号
                            originCountry =
                                                    reader["order_originCountry"].ToString(),//原产国
                            destCountry =
                                                    reader["order_DestCountry"].ToString(),//最终目的国
                            tradeCurr =
                                                    reader["tradeCurr"].ToString(),//币种
                            dutyPrc =
                                                    reader["dutyPrc"].ToString(),//完税价格
                            usedToCode =
                                                    reader["order_usedToCode"].ToString(),//用途代码
                            exgVersion =
                                                    reader["exgVersion"].ToString(),//版本号
                            district_code = reader["district_code"].ToString(),//行政区划代码

                            ciqName = reader["ciqName"].ToString(),//法检目的地代码
                            rmkName = reader["rmkName"].ToString(),//海关编号
                            codeTs = reader["codeTs"].ToString(),//统计商品编号
                            codeSTs = reader["codeSTs"].ToString(),//相关商品编号
                            exgNo =
                                reader["exgNo"].ToString(),
                            name =
                                reader["name"].ToString(),
                            gmodel =
                                reader["gmodel"].ToString(),
                            country =
                                reader["country"].ToString(),
                            unitPrice =
                                reader["unitPrice"].ToString(),
                            totalPrice =
                                reader["totalPrice"].ToString(),
                            qty =
                                reader["qty"].ToString(),
                            dealQty =
                                reader["dealQty"].ToString(),
                            originMark =
                                reader["originMark"].ToString(),
                            dealCode =
                                reader["dealCode"].ToString(),
                            dealTargetCode =
                                reader["dealTargetCode"].ToString()
                        };
                        // Writes each line id to standard output; the returned list does not
                        // depend on it.
                        Console.WriteLine("bgdSub_id:" + info.bgdSub_id);
                        list.Add(info);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // An exception discards entries already gathered for earlier numbers and returns
                // null.
                return null;
            }
        }

        /// <summary>
        /// 获取报关单子表
        /// </summary>
        /// <param name="bgd_no"></param>
        /// <returns></returns>
        public List<T_jkbgdSub_info> GetJkBgdSubList(string bgd_no)
        {
            // Reads the goods lines stored under one number in the order SQLite returns them. An
            // unknown number gives an empty list.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<T_jkbgdSub_info> list = new List<T_jkbgdSub_info>();
                string sql = "select * from t_jkbgdSub_info where bgd_no = '" + EscapeSql(bgd_no) + "';";

                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                while (reader.Read())
                {
                    // Every row's bgdSub_id must convert to an int. Empty or non-numeric text,
                    // including a database NULL read as empty, throws here and the whole call
                    // returns null.
                    int bgdSub_id = Convert.ToInt32(reader["bgdSub_id"].ToString());
                    T_jkbgdSub_info info = new T_jkbgdSub_info()
                    {
                        createTime = reader["createTime"].ToString(),
                        gnum = reader["gnum"].ToString(),
                        prodPricePrc = reader["prodPricePrc"].ToString(),
                        modelNo = reader["modelNo"].ToString(),
                        unit = reader["unit"].ToString(),
                        contrItem = reader["contrItem"].ToString(),
                        declPrice = reader["declPrice"].ToString(),
                        qty1 = reader["qty1"].ToString(),
                        qty2 = reader["qty2"].ToString(),
                        dutyMode = reader["dutyMode"].ToString(),
                        gcode = reader["gcode"].ToString(),
                        gname = reader["gname"].ToString(),
                        copGno = reader["copGno"].ToString(),
                        originCountry = reader["originCountry"].ToString(),
                        destCountry = reader["destCountry"].ToString(),
                        tradeCurr = reader["tradeCurr"].ToString(),
                        dutyPrc = reader["dutyPrc"].ToString(),
                        usedToCode = reader["usedToCode"].ToString(),
                        exgVersion = reader["exgVersion"].ToString(),
                        district_code = reader["district_code"].ToString(),

                        ciqName = reader["ciqName"].ToString(),//法检目的地代码
                        rmkName = reader["rmkName"].ToString(),//海关编号
                        countryName = reader["countryName"].ToString(),//原产国(地区)
                        originPlace = reader["originPlace"].ToString(),//原产区域代码、名
                        originCountryCode = reader["originCountryCode"].ToString(),//原产国地区代码
                        detailid = reader["detailid"].ToString(),//原序号
                        bgd_no = reader["bgd_no"].ToString(),
                        codeTs = reader["codeTs"].ToString(),//统计商品编号
                        codeSTs = reader["codeSTs"].ToString(),//相关商品编号
                        exgNo =
                                reader["exgNo"].ToString(),
                        name =
                                reader["name"].ToString(),
                        gmodel =
                                reader["gmodel"].ToString(),
                        country =
                                reader["country"].ToString(),
                        unitPrice =
                                reader["unitPrice"].ToString(),
                        totalPrice =
                                reader["totalPrice"].ToString(),
                        qty =
                                reader["qty"].ToString(),
                        unitCode =
                                reader["unitCode"].ToString(),
                        dealQty =
                                reader["dealQty"].ToString(),
                        originMark =
                                reader["originMark"].ToString(),
                        dealCode =
                                reader["dealCode"].ToString(),
                        dealTargetCode =
                                reader["dealTargetCode"].ToString()
                    };
                    list.Add(info);
                }
                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取入库库报关单序号
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllBgdNo()
        {
            // Lists bgd_no of every main row as stored, with duplicates kept. Returns null on any
            // error.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<string> bgdNoList = new List<string>();
                string sql = "select bgd_no from t_jkbgd_info;";
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                while (reader.Read())
                {
                    string bgdNo = reader["bgd_no"].ToString();
                    bgdNoList.Add(bgdNo);
                }
                return bgdNoList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取入库报关单通用编号
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllTyBh()
        {
            // Lists the user_code of every main row in table order. A null reader is treated as no
            // rows, and any error returns null.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<string> userCodeList = new List<string>();
                string sql = "select user_code from t_jkbgd_info;";
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        string userCode = reader["user_code"].ToString();
                        userCodeList.Add(userCode);
                    }
                }
                return userCodeList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取入库报关单自定义编号
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllTybh()
        {
            // Runs the same query as GetAllTyBh and returns the same user_code list; only the
            // method name differs.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<string> userCodeList = new List<string>();
                string sql = "select user_code from t_jkbgd_info;";
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        string userCode = reader["user_code"].ToString();
                        userCodeList.Add(userCode);
                    }
                }
                return userCodeList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取报关单序号
        /// </summary>
        /// <param name="bgdArr"></param>
        /// <returns></returns>
        public List<string> GetAllBgdNo(string[] bgdArr)
        {
            // For each number, reads the bgdMainSql column of the matching row, deserializes it as
            // JSON into JkBgdMainInfoSql and collects its gbnum. Numbers without a row are
            // skipped, so the result can be shorter than bgdArr and positions need not line up.
            // For A, B and C where B is absent, the list holds only A's and C's values. Text that
            // is not valid JSON throws, and the method returns null.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<string> gbnumList = new List<string>();
                foreach (string bgd in bgdArr)
                {
                    string sql = "select bgdMainSql from t_jkbgd_info where bgd_no = '" + EscapeSql(bgd) + "'";
                    SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                    using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                    // Only the first matching row is read; later rows with the same number are
                    // ignored.
                    if (reader.Read())
                    {
                        string bgdMainSql = reader["bgdMainSql"].ToString();
                        JkBgdMainInfoSql bgdMainInfoSql = JsonConvert.DeserializeObject<JkBgdMainInfoSql>(bgdMainSql);
                        string gbnum = bgdMainInfoSql.gbnum;
                        gbnumList.Add(gbnum);
                    }
                }
                return gbnumList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取报关单备注
        /// </summary>
        /// <param name="bgd_no"></param>
        /// <returns></returns>
        public string GetJkBgdRemark(string bgd_no)
        {
            // Returns cusFieldf4 from the JSON in the bgdMainSql column, not from the table's own
            // cusFieldf4 column. Only the first row with this number is used. An unknown number
            // gives an empty string, while any error, including bad JSON, gives null.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                // Stays empty when no row matches the number.
                string bgdRemark = string.Empty;
                string sql = "select * from t_jkbgd_info where bgd_no = '" + EscapeSql(bgd_no) + "'";
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                if (reader.Read())
                {
                    string bgdMainSql = reader["bgdMainSql"].ToString();
                    JkBgdMainInfoSql bgdMainInfoSql = JsonConvert.DeserializeObject<JkBgdMainInfoSql>(bgdMainSql);
                    bgdRemark = bgdMainInfoSql.cusFieldf4;
                }
                return bgdRemark;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取报关单备注
        /// </summary>
        /// <param name="bgdArr"></param>
        /// <returns></returns>
        public List<string> GetJkBgdRemark(string[] bgdArr)
        {
            // List form of GetJkBgdRemark. It returns one cusFieldf4 per number that has a row, in
            // bgdArr order. Missing numbers are skipped, and any error returns null for the whole
            // list instead of the values gathered so far.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();

                List<string> list = new List<string>();
                foreach (string bgd in bgdArr)
                {
                    string sql = "select * from t_jkbgd_info where bgd_no = '" + EscapeSql(bgd) + "'";
                    SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                    using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                    if (reader.Read())
                    {
                        string bgdMainSql = reader["bgdMainSql"].ToString();
                        JkBgdMainInfoSql bgdMainInfoSql = JsonConvert.DeserializeObject<JkBgdMainInfoSql>(bgdMainSql);
                        string cusFieldf4 = bgdMainInfoSql.cusFieldf4;
                        list.Add(cusFieldf4);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        //上传报关单个数到服务器
        public void UpdateDownBgdCountToService(DateTime beginDt)
        {
            // Returns at once; the work runs on a thread-pool thread. It counts rows of
            // t_jkbgd_info whose createTime is greater than beginDt, then hands that number to
            // Data.UpLoadCode. Every exception is swallowed, so the caller gets no sign of
            // failure, and UpLoadCode is not called when the query throws.
            System.Threading.ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    MySqliteHelper helper = new MySqliteHelper();
                    string conn = helper.GetConnSourceStr();
                    // createTime is stored in the current culture's date format, so each value
                    // is parsed back and compared with beginDt as a point in time.
                    string sql = "select createTime from t_jkbgd_info";
                    int count = 0;
                    SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                    using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                    while (reader.Read())
                    {
                        // Rows with a later createTime are counted one by one as the reader
                        // advances, and only the total is used.
                        DateTime createTime;
                        if (DateTime.TryParse(reader["createTime"].ToString(), out createTime) && createTime > beginDt)
                            count++;
                    }
                    Data.UpLoadCode(count);
                }
                catch { }
            });
        }
    }
}
