/*
 * Reads export declarations from the local SQLite database for the invoice-making tool.
 * GetCkbgdList runs one query on t_ckbgd_info, optionally limited to a list of numbers. For each
 * main row it then runs a second query on t_ckbgdSub_info under that number. The goods lines are
 * read only to decide whether the main row is kept, so the result holds only declarations with at
 * least one line. The class keeps no state, and every call gets a fresh connection string.
 */
using BgdOperate;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace BgdDown
{
    /// <summary>
    /// 制单工具用的数据库操作对象
    /// </summary>
    public class DataOperateByMakeInvoiceZj
    {
        /// <summary>
        /// Built once when the class is first used; the private constructor leaves this field as
        /// the only instance.
        /// </summary>
        public static DataOperateByMakeInvoiceZj instance = new DataOperateByMakeInvoiceZj();//线程安全，确保唯一实例

        private DataOperateByMakeInvoiceZj
            () { }

        /// <summary>
        /// Returns a new MySqliteHelper's connection string on every read, so nothing is cached
        /// between calls.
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
        /// Doubles single quotes so each number can sit inside the quoted IN list; for example ab'c
        /// becomes ab''c. A null value stays null and concatenates as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取所有的出库报关单
        /// </summary>
        /// <returns></returns>
        public List<T_ckbgd_info> GetCkbgdList
            (List<string> bgdNoList)
        {
            // A null or empty list means no filter, so every export declaration that has goods
            // lines is returned. Any error, including one in an inner line query, returns null
            // rather than a partial list. The 1=1 lets the optional condition be appended with a
            // plain and.
            string conn = string.Empty;
            try
            {
                List<T_ckbgd_info> retList = new List<T_ckbgd_info>();
                string sql = "select * from t_ckbgd_info where 1=1 ";

                if (bgdNoList != null && bgdNoList.Count > 0)
                {
                    // Each escaped number is followed by ',' and the last three characters are
                    // then cut off. For A and B the text goes from A','B',' to A','B, which the
                    // line below wraps as in('A','B').
                    string keyStr = "";
                    bgdNoList.ForEach(c =>
                    {
                        keyStr += EscapeSql(c) + "','";
                    });
                    keyStr = keyStr.Substring(0, keyStr.Length - 3);
                    sql += " and bgd_no in('" + keyStr + "')";
                }

                // The same helper runs the outer query and every per-row line query.
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(coonSourceStr);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))

                while (reader.Read())
                {
                    #region 出库报关单
                    T_ckbgd_info info = new T_ckbgd_info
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
                        master_customs = reader["master_customs"].ToString(),
                        bgd_no = reader["bgd_no"].ToString(),
                        user_code = reader["user_code"].ToString(),
                        leader_in_account = reader["leader_in_account"].ToString(),
                        leader_in_password = reader["leader_in_password"].ToString(),
                        leader_in_serviceSecret = reader["leader_in_serviceSecret"].ToString(),
                        port_ems = reader["port_ems"].ToString(),
                        port_jk_ems = reader["port_jk_ems"].ToString()
                    };

                    #endregion
                    #region 出库报关单子表
                    // One extra query per main row, so n declarations cost n + 1 queries in all.
                    string bgdSubSql = " select * from t_ckbgdSub_info where bgd_no ='" + EscapeSql(info.bgd_no) + "'";

                    List<T_ckbgdSub_info> bgdSubInfoList = new List<T_ckbgdSub_info>();
                    using (SQLiteDataReader subReader = sSqlHelper.ExecuteReader(bgdSubSql))
                    while (subReader.Read())
                    {
                        T_ckbgdSub_info subInfo = new T_ckbgdSub_info()
                        {
                            createTime = subReader["createTime"].ToString(),
                            gnum = subReader["gnum"].ToString(),
                            prodPricePrc = subReader["prodPricePrc"].ToString(),
                            modelNo = subReader["modelNo"].ToString(),
                            unit = subReader["unit"].ToString(),
                            contrItem = subReader["contrItem"].ToString(),
                            declPrice = subReader["declPrice"].ToString(),
                            qty1 = subReader["qty1"].ToString(),
                            qty2 = subReader["qty2"].ToString(),
                            dutyMode = subReader["dutyMode"].ToString(),
                            gcode = subReader["gcode"].ToString(),
                            gname = subReader["gname"].ToString(),
                            copGno = subReader["copGno"].ToString(),
                            originCountry = subReader["originCountry"].ToString(),
                            destCountry = subReader["destCountry"].ToString(),
                            tradeCurr = subReader["tradeCurr"].ToString(),
                            dutyPrc = subReader["dutyPrc"].ToString(),
                            usedToCode = subReader["usedToCode"].ToString(),
                            exgVersion = subReader["exgVersion"].ToString(),
                            district_code = subReader["district_code"].ToString(),
                            ciqName = subReader["ciqName"].ToString(),//法检目的地代码
                            rmkName = subReader["rmkName"].ToString(),//海关编号
                            countryName = subReader["countryName"].ToString(),//原产国(地区)
                            originPlace = subReader["originPlace"].ToString(),//原产区域代码、名
                            originCountryCode = subReader["originCountryCode"].ToString(),//原产国地区代码
                            detailid = subReader["detailid"].ToString(),//原序号
                            bgd_no = subReader["bgd_no"].ToString()
                        };
                        bgdSubInfoList.Add(subInfo);
                    }
                    #endregion
                    string bgd_no = info.bgd_no;
                    // The main row is added only when a line with the same bgd_no text came back.
                    // Declarations without goods lines are therefore left out of the result.
                    if (bgdSubInfoList.Exists(c => c.bgd_no == bgd_no))
                    {
                        retList.Add(info);
                    }
                }
                return retList;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
