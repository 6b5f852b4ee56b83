/*
 * Prepares and uses a SQL Server database that holds import and export declarations with their
 * goods lines. The caller first sets ConnStr; every method then opens its own SqlConnection from
 * it and releases it when the using block ends. DBInit creates the four tables when absent, and
 * the update and check methods bring older tables up to current columns and widths. Other methods
 * find which numbers are already stored, delete declarations with their lines, and bulk-copy a
 * DataTable. Most methods turn errors into false, null or -1, while CheckColumnLength,
 * IsExistTable and BatchInsert let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;

namespace BgdDown
{
    public class DataOperateBySQLServer
    {
        /// <summary>
        /// Built on first use; the private constructor makes this the only instance, so every
        /// caller shares one ConnStr.
        /// </summary>
        public static DataOperateBySQLServer instance = new DataOperateBySQLServer();//线程安全，确保唯一实例
        private DataOperateBySQLServer() { }

        /// <summary>
        /// Null until ConnStr is set. Each method reads it at call time, so setting it again
        /// redirects all later calls.
        /// </summary>
        string connStr;
        public string ConnStr
        {
            get
            {
                return connStr;
            }
            set
            {
                connStr = value;
            }
        }

        /// <summary>
        /// Doubles single quotes for numbers placed in quoted IN lists; for example ab'c becomes
        /// ab''c. A null value stays null and concatenates as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks whether the server can be used by opening a connection and running the
        /// one-character batch ';'. True only when both steps succeed. A null or malformed ConnStr,
        /// a refused login or an unreachable server all end in the catch and give false.
        /// </summary>
        public bool TestConnStr()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    string sql = ";";
                    SqlCommand command = new SqlCommand(sql, conn);
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the import and export main and line tables in one batch. Each table is guarded
        /// by an if not exists check on sysobjects, so running it again leaves existing tables and
        /// their data alone. It also adds no missing columns to them, which is what the update and
        /// check methods below handle. bgd_id and bgdSub_id are identity columns filled by the
        /// server. Returns false on any error.
        /// </summary>
        public bool DBInit()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    // The widths here (trafName and cusFieldf4 500, bestBoxDesc 1000, decTime and
                    // bestVesselName nvarchar 1000) are the ones CheckColumnLength applies to an
                    // older t_jkbgd_info.
                    string createTabSql = "if not exists(select 1 from sysobjects where id=object_id('T_JKBGD_INFO') and type='u')" +
                        " CREATE TABLE T_JKBGD_INFO(bgd_id int identity(1,1) NOT NULL,createTime varchar(100) NULL,tradeCode varchar(100) NULL,tradeName varchar(100) NULL,agentCode varchar(100) NULL,agentName varchar(100) NULL,ownerCode varchar(100) NULL,ownerName varchar(100) NULL,ieFlag varchar(100) NULL,masterCustom varchar(100) NULL,declPort varchar(100) NULL,consigneeCode varchar(100) NULL,consigneeName varchar(100) NULL,tradeCountry varchar(100) NULL,tradeAreaCode varchar(100) NULL,tradeMode varchar(100) NULL,trafMode varchar(100) NULL,trafName varchar(500) NULL,voyageNo varchar(100) NULL,billNo varchar(100) NULL,transMode varchar(100) NULL,loctCode varchar(100) NULL,districtCode varchar(100) NULL,contrNo varchar(100) NULL,declDate varchar(100) NULL,divCustoms varchar(100) NULL,licenseNo varchar(100) NULL,dmBeginDate varchar(100) NULL,dmEndDate varchar(100) NULL,dmBeginCountry varchar(100) NULL,dmEndCountry varchar(100) NULL,decTime nvarchar(1000) NULL,agentCnumberSelect varchar(100) NULL,agentCnumber varchar(100) NULL,ownerCnumberSelect varchar(100) NULL,ownerCnumber varchar(100) NULL,packNo varchar(100) NULL,grossWet varchar(100) NULL,netWt varchar(100) NULL,cusFieldf varchar(100) NULL,cusFieldf2 varchar(100) NULL,cusFieldf3 varchar(100) NULL,cusFieldf4 varchar(500) NULL,cusFieldf5 varchar(100) NULL,payWay varchar(100) NULL,copCode varchar(100) NULL,copName varchar(100) NULL,declTypeCode varchar(100) NULL,insuffSign varchar(100) NULL,ediId varchar(100) NULL,bestBoxType varchar(100) NULL,bestBoxSize varchar(100) NULL,bestBoxDesc varchar(1000) NULL,bestFlightNo varchar(100) NULL,bestVesselCode varchar(100) NULL,bestVesselName nvarchar(1000) NULL,bestShipAgencyNo_ varchar(100) NULL,bestShipAgencyName_ varchar(100) NULL,bestWrapType varchar(100) NULL,cusFieldList varchar(200) NULL,busiChgFlag varchar(100) NULL,serialNo varchar(100) NULL,docuChgFlag varchar(100) NULL,declBeginTime varchar(100) NULL,declEndTime varchar(100) NULL,tradeMapCode varchar(100) NULL,master_customs varchar(100) NULL,bgd_no varchar(100) NULL,user_code varchar(100) NULL,leader_in_account varchar(100) NULL,leader_in_password varchar(100) NULL,leader_in_serviceSecret varchar(100) NULL,port_ems varchar(100) NULL,port_jk_ems varchar(100) NULL);";
                    // The line tables keep bgd_no as a plain column with no link declared to the
                    // main tables, so delBgd deletes from both tables explicitly.
                    createTabSql += "if not exists(select 1 from sysobjects where id=object_id('T_JKBGDSUB_INFO') and type='u')" +
                        " CREATE TABLE T_JKBGDSUB_INFO(createTime varchar(100) NULL,gnum varchar(100) NULL,prodPricePrc varchar(100) NULL,modelNo varchar(100) NULL,unit varchar(100) NULL,contrItem varchar(100) NULL,declPrice varchar(100) NULL,qty1 varchar(100) NULL,qty2 varchar(100) NULL,dutyMode varchar(100) NULL,gcode varchar(100) NULL,gname varchar(100) NULL,copGno varchar(100) NULL,originCountry varchar(100) NULL,destCountry varchar(100) NULL,tradeCurr varchar(100) NULL,dutyPrc varchar(100) NULL,usedToCode varchar(100) NULL,exgVersion varchar(100) NULL,district_code varchar(100) NULL,countryName varchar(100) NULL,originPlace varchar(100) NULL,originCountryCode varchar(100) NULL,detailid varchar(100) NULL,codeTs varchar(100) NULL,codeSTs varchar(100) NULL,exgNo varchar(100) NULL,name varchar(100) NULL,gmodel varchar(100) NULL,country varchar(100) NULL,unitPrice varchar(100) NULL,totalPrice varchar(100) NULL,qty varchar(100) NULL,unitCode varchar(100) NULL,dealQty varchar(100) NULL,originMark varchar(100) NULL,dealCode varchar(100) NULL,dealTargetCode varchar(100) NULL,bgdSub_id int identity(1,1) NOT NULL,bgd_no varchar(100) NULL,ciqName varchar(100) NULL,rmkName varchar(100) NULL);";
                    createTabSql += "if not exists(select 1 from sysobjects where id=object_id('T_CKBGD_INFO') and type='u')" +
                        " CREATE TABLE T_CKBGD_INFO(bgd_id int identity(1,1) NOT NULL,createTime varchar(100) NULL,tradeCode varchar(100) NULL,tradeName varchar(100) NULL,agentCode varchar(100) NULL,agentName varchar(100) NULL,ownerCode varchar(100) NULL,ownerName varchar(100) NULL,ieFlag varchar(100) NULL,masterCustom varchar(100) NULL,declPort varchar(100) NULL,consigneeCode varchar(100) NULL,consigneeName varchar(100) NULL,tradeCountry varchar(100) NULL,tradeAreaCode varchar(100) NULL,tradeMode varchar(100) NULL,trafMode varchar(100) NULL,trafName varchar(500) NULL,voyageNo varchar(100) NULL,billNo varchar(100) NULL,transMode varchar(100) NULL,loctCode varchar(100) NULL,districtCode varchar(100) NULL,contrNo varchar(100) NULL,declDate varchar(100) NULL,divCustoms varchar(100) NULL,licenseNo varchar(100) NULL,dmBeginDate varchar(100) NULL,dmEndDate varchar(100) NULL,dmBeginCountry varchar(100) NULL,dmEndCountry varchar(100) NULL,decTime nvarchar(1000) NULL,agentCnumberSelect varchar(100) NULL,agentCnumber varchar(100) NULL,ownerCnumberSelect varchar(100) NULL,ownerCnumber varchar(100) NULL,packNo varchar(100) NULL,grossWet varchar(100) NULL,netWt varchar(100) NULL,cusFieldf varchar(100) NULL,cusFieldf2 varchar(100) NULL,cusFieldf3 varchar(100) NULL,cusFieldf4 varchar(500) NULL,cusFieldf5 varchar(100) NULL,payWay varchar(100) NULL,copCode varchar(100) NULL,copName varchar(100) NULL,declTypeCode varchar(100) NULL,insuffSign varchar(100) NULL,ediId varchar(100) NULL,bestBoxType varchar(100) NULL,bestBoxSize varchar(100) NULL,bestBoxDesc varchar(1000) NULL,bestFlightNo varchar(100) NULL,bestVesselCode varchar(100) NULL,bestVesselName nvarchar(1000) NULL,bestShipAgencyNo_ varchar(100) NULL,bestShipAgencyName_ varchar(100) NULL,bestWrapType varchar(100) NULL,cusFieldList varchar(200) NULL,busiChgFlag varchar(100) NULL,serialNo varchar(100) NULL,docuChgFlag varchar(100) NULL,declBeginTime varchar(100) NULL,declEndTime varchar(100) NULL,tradeMapCode varchar(100) NULL,master_customs varchar(100) NULL,bgd_no varchar(100) NULL,user_code varchar(100) NULL,leader_in_account varchar(100) NULL,leader_in_password varchar(100) NULL,leader_in_serviceSecret varchar(100) NULL,port_ems varchar(100) NULL,port_jk_ems varchar(100) NULL);";
                    createTabSql += "if not exists(select 1 from sysobjects where id=object_id('T_CKBGDSUB_INFO') and type='u')" +
                        " CREATE TABLE T_CKBGDSUB_INFO (createTime varchar(100) NULL,gnum varchar(100) NULL,prodPricePrc varchar(100) NULL,modelNo varchar(100) NULL,unit varchar(100) NULL,contrItem varchar(100) NULL,declPrice varchar(100) NULL,qty1 varchar(100) NULL,qty2 varchar(100) NULL,dutyMode varchar(100) NULL,gcode varchar(100) NULL,gname varchar(100) NULL,copGno varchar(100) NULL,originCountry varchar(100) NULL,destCountry varchar(100) NULL,tradeCurr varchar(100) NULL,dutyPrc varchar(100) NULL,usedToCode varchar(100) NULL,exgVersion varchar(100) NULL,district_code varchar(100) NULL,countryName varchar(100) NULL,originPlace varchar(100) NULL,originCountryCode varchar(100) NULL,detailid varchar(100) NULL,codeTs varchar(100) NULL,codeSTs varchar(100) NULL,exgNo varchar(100) NULL,name varchar(100) NULL,gmodel varchar(100) NULL,country varchar(100) NULL,unitPrice varchar(100) NULL,totalPrice varchar(100) NULL,qty varchar(100) NULL,unitCode varchar(100) NULL,dealQty varchar(100) NULL,originMark varchar(100) NULL,dealCode varchar(100) NULL,dealTargetCode varchar(100) NULL,bgdSub_id int identity(1,1) NOT NULL,bgd_no varchar(100) NULL,ciqName varchar(100) NULL,rmkName varchar(100) NULL); ";

                    SqlCommand command = new SqlCommand(createTabSql, conn);
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds ciqName to the export line table when ExistColumn does not find it. The column is
        /// not null with default '', so rows already in the table receive an empty string and the
        /// alter can succeed on a non-empty table. ExistColumn also answers false when its own
        /// query fails. In that case the alter is tried anyway, and a failure returns false.
        /// </summary>
        public bool UpdateCkbgdSubTable()
        {
            try
            {
                bool isExistColumn = ExistColumn("T_CKBGDSUB_INFO", "ciqName");
                if (!isExistColumn)
                {
                    using (SqlConnection conn = new SqlConnection(connStr))
                    {
                        conn.Open();
                        string updateSql = "alter table T_CKBGDSUB_INFO add ciqName varchar(300) default ''  not null;  ";
                        SqlCommand command = new SqlCommand(updateSql, conn);
                        command.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same step for the import line table. Tables created by DBInit already have ciqName as
        /// varchar(100) NULL, so the alter runs only on tables that lack it.
        /// </summary>
        public bool UpdateJkbgdSubTable()
        {
            try
            {
                bool isExistColumn = ExistColumn("T_JKBGDSUB_INFO", "ciqName");
                if (!isExistColumn)
                {
                    using (SqlConnection conn = new SqlConnection(connStr))
                    {
                        conn.Open();
                        string updateSql = "alter table T_JKBGDSUB_INFO add ciqName varchar(300) default ''  not null;  ";
                        SqlCommand command = new SqlCommand(updateSql, conn);
                        command.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断字段大小是否和原来的都一样，不一样就自动更新
        /// </summary>
        public bool CheckColumnLength()
        {
            bool isExistColumn = ExistColumn("t_jkbgd_info", "trafName");
            if (isExistColumn)
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    string sql = "select CHARACTER_MAXIMUM_LENGTH from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = 't_jkbgd_info' and COLUMN_NAME = 'trafName' ;";
                    SqlCommand command = new SqlCommand(sql, conn);
                    // CHARACTER_MAXIMUM_LENGTH counts characters. ExecuteScalar gives null when no
                    // row matches, and Convert.ToInt32 turns that into 0, which also triggers the
                    // alters.
                    int trafNameLength = Convert.ToInt32(command.ExecuteScalar());
                    if (trafNameLength != 500)
                    {
                        #region 更新库中数据表
                        string trafNameSql = "alter table t_jkbgd_info alter column trafName varchar(500);";
                        string cusFieldf4Sql = "alter table t_jkbgd_info alter column cusFieldf4 varchar(500);";
                        string bestVesselNameSql = "alter table t_jkbgd_info alter column bestVesselName nvarchar(1000);";
                        string bestBoxDescSql = "alter table t_jkbgd_info alter column bestBoxDesc varchar(1000);";
                        string alterSql = cusFieldf4Sql + bestVesselNameSql + bestBoxDescSql + trafNameSql;
                        SqlCommand alterCommand = new SqlCommand(alterSql, conn);
                        alterCommand.ExecuteNonQuery();
                        #endregion
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Counts syscolumns entries for the named column of the named table; more than zero means
        /// the column exists. Any error, including an unreachable server, gives false, which
        /// callers treat the same as a missing column.
        /// </summary>
        private bool ExistColumn(string tableName, string columnName)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    string sql = "select count(1) from syscolumns where id=object_id('" + tableName + "') and name='" + columnName + "'";
                    SqlCommand command = new SqlCommand(sql, conn);
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same check against sysobjects for a user table. Exceptions are not caught and reach the
        /// caller.
        /// </summary>
        private bool IsExistTable(string tableName)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                string sql = "select count(1) from sysobjects where id = object_id('" + tableName + "') and type='u'";
                SqlCommand command = new SqlCommand(sql, conn);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Looks up numbers in the export main table.
        /// </summary>
        public List<string> GetExistCkBgdNo(List<string> bgdNoList)
        {
            return GetExistBgdNo(bgdNoList, "T_CKBGD_INFO");
        }

        /// <summary>
        /// Looks up numbers in the import main table.
        /// </summary>
        public List<string> GetExistJkBgdNo(List<string> bgdNoList)
        {
            return GetExistBgdNo(bgdNoList, "T_JKBGD_INFO");
        }

        /// <summary>
        /// Returns which of the given numbers already have a row in tableName, in server order,
        /// with a number repeated if it is stored twice. A null or empty list applies no filter and
        /// returns every stored number. The IN list is built by appending ',' after each escaped
        /// number and cutting the last three characters, so A and B give in('A','B'). Any error
        /// returns null.
        /// </summary>
        private List<string> GetExistBgdNo(List<string> bgdNoList, string tableName)
        {
            try
            {
                List<string> list = new List<string>();
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    string sql = "select bgd_no from " + tableName + " where 1=1";
                    if (bgdNoList != null && bgdNoList.Count > 0)
                    {
                        string keyStr = "";
                        bgdNoList.ForEach(c =>
                        {
                            keyStr += EscapeSql(c) + "','";
                        });
                        keyStr = keyStr.Substring(0, keyStr.Length - 3);
                        sql += " and bgd_no in('" + keyStr + "')";
                    }
                    SqlCommand command = new SqlCommand(sql, conn);
                    SqlDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        list.Add(reader["bgd_no"].ToString());
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes export declarations with their goods lines; see delBgd for the return value.
        /// </summary>
        public int delCkBgd(List<string> bgdNoList)
        {
            return delBgd(bgdNoList, "T_CKBGD_INFO", "T_CKBGDSUB_INFO");
        }

        /// <summary>
        /// Deletes import declarations with their goods lines; see delBgd for the return value.
        /// </summary>
        public int delJkBgd(List<string> bgdNoList)
        {
            return delBgd(bgdNoList, "T_JKBGD_INFO", "T_JKBGDSUB_INFO");

        }
        /// <summary>
        /// Deletes the listed declarations and returns the number of line rows removed, or -1.
        /// Lines go first, then main rows, as two separate commands on one connection, so lines
        /// stay deleted if the main delete throws. A null list throws, and an empty list gives
        /// Substring a negative length; both return -1. Two stored numbers with three lines in
        /// total return 3. Stored numbers without lines return 0, and numbers not on the server
        /// return -1 because no main row was deleted.
        /// </summary>
        private int delBgd(List<string> bgdNoList, string tableName, string subTableName)
        {
            int delsubCount = 0;
            int delMainCount = 0;
            try
            {
                string keyStr = "";
                bgdNoList.ForEach(c =>
                {
                    keyStr += EscapeSql(c) + "','";
                });
                keyStr = keyStr.Substring(0, keyStr.Length - 3);
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    //先删子表
                    string sqlSub = "delete from " + subTableName + " where bgd_no in('" + keyStr + "');";
                    SqlCommand commandSub = new SqlCommand(sqlSub, conn);
                    delsubCount = commandSub.ExecuteNonQuery();

                    //后删报关单主表
                    string sqlMain = "delete from " + tableName + " where bgd_no in('" + keyStr + "');";
                    SqlCommand commandMain = new SqlCommand(sqlMain, conn);
                    delMainCount = commandMain.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
            //返回删主表数量
            if (delMainCount <= 0)
            {
                return -1;
            }
            return delsubCount;
        }


        /// <summary>
        /// Copies every row of dt into tableName with SqlBulkCopy. Each mapping pairs a source
        /// column of dt with the destination column of the same name. Without the KeepIdentity
        /// option the server assigns its own values to identity columns such as bgd_id and
        /// bgdSub_id. Nothing is caught, so any failure reaches the caller.
        /// </summary>
        public void BatchInsert(string tableName, DataTable dt)
        {
            using (System.Data.SqlClient.SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                SqlBulkCopy sbc = new SqlBulkCopy(conn);
                // Rows are sent in batches of 10000, so 25000 rows go as 10000, 10000 and 5000.
                sbc.BatchSize = 10000;
                sbc.DestinationTableName = tableName;

                sbc.ColumnMappings.Add("bgd_id", "bgd_id");
                sbc.ColumnMappings.Add("createTime", "createTime");
                sbc.ColumnMappings.Add("tradeCode", "tradeCode");
                sbc.ColumnMappings.Add("tradeName", "tradeName");
                sbc.ColumnMappings.Add("agentCode", "agentCode");
                sbc.ColumnMappings.Add("agentName", "agentName");
                sbc.ColumnMappings.Add("ownerCode", "ownerCode");
                sbc.ColumnMappings.Add("ownerName", "ownerName");
                sbc.ColumnMappings.Add("ieFlag", "ieFlag");
                sbc.ColumnMappings.Add("masterCustom", "masterCustom");
                sbc.ColumnMappings.Add("declPort", "declPort");
                sbc.ColumnMappings.Add("consigneeCode", "consigneeCode");
                sbc.ColumnMappings.Add("consigneeName", "consigneeName");
                sbc.ColumnMappings.Add("tradeCountry", "tradeCountry");
                sbc.ColumnMappings.Add("tradeAreaCode", "tradeAreaCode");
                sbc.ColumnMappings.Add("tradeMode", "tradeMode");
                sbc.ColumnMappings.Add("trafMode", "trafMode");
                sbc.ColumnMappings.Add("trafName", "trafName");
                sbc.ColumnMappings.Add("voyageNo", "voyageNo");
                sbc.ColumnMappings.Add("billNo", "billNo");
                sbc.ColumnMappings.Add("transMode", "transMode");
                sbc.ColumnMappings.Add("loctCode", "loctCode");
                sbc.ColumnMappings.Add("districtCode", "districtCode");
                sbc.ColumnMappings.Add("contrNo", "contrNo");
                sbc.ColumnMappings.Add("declDate", "declDate");
                sbc.ColumnMappings.Add("divCustoms", "divCustoms");
                sbc.ColumnMappings.Add("licenseNo", "licenseNo");
                sbc.ColumnMappings.Add("dmBeginDate", "dmBeginDate");
                sbc.ColumnMappings.Add("dmEndDate", "dmEndDate");
                sbc.ColumnMappings.Add("dmBeginCountry", "dmBeginCountry");
                sbc.ColumnMappings.Add("dmEndCountry", "dmEndCountry");
                sbc.ColumnMappings.Add("decTime", "decTime");
                sbc.ColumnMappings.Add("agentCnumberSelect", "agentCnumberSelect");
                sbc.ColumnMappings.Add("agentCnumber", "agentCnumber");
                sbc.ColumnMappings.Add("ownerCnumberSelect", "ownerCnumberSelect");
                sbc.ColumnMappings.Add("ownerCnumber", "ownerCnumber");
                sbc.ColumnMappings.Add("packNo", "packNo");
                sbc.ColumnMappings.Add("grossWet", "grossWet");
                sbc.ColumnMappings.Add("netWt", "netWt");
                sbc.ColumnMappings.Add("cusFieldf", "cusFieldf");
                sbc.ColumnMappings.Add("cusFieldf2", "cusFieldf2");
                sbc.ColumnMappings.Add("cusFieldf3", "cusFieldf3");
                sbc.ColumnMappings.Add("cusFieldf4", "cusFieldf4");
                sbc.ColumnMappings.Add("cusFieldf5", "cusFieldf5");
                sbc.ColumnMappings.Add("payWay", "payWay");
                sbc.ColumnMappings.Add("copCode", "copCode");
                sbc.ColumnMappings.Add("copName", "copName");
                sbc.ColumnMappings.Add("declTypeCode", "declTypeCode");
                sbc.ColumnMappings.Add("insuffSign", "insuffSign");
                sbc.ColumnMappings.Add("ediId", "ediId");
                sbc.ColumnMappings.Add("bestBoxType", "bestBoxType");
                sbc.ColumnMappings.Add("bestBoxSize", "bestBoxSize");
                sbc.ColumnMappings.Add("bestBoxDesc", "bestBoxDesc");
                sbc.ColumnMappings.Add("bestFlightNo", "bestFlightNo");
                sbc.ColumnMappings.Add("bestVesselCode", "bestVesselCode");
                sbc.ColumnMappings.Add("bestVesselName", "bestVesselName");
                sbc.ColumnMappings.Add("bestShipAgencyNo_", "bestShipAgencyNo_");
                sbc.ColumnMappings.Add("bestShipAgencyName_", "bestShipAgencyName_");
                sbc.ColumnMappings.Add("bestWrapType", "bestWrapType");
                sbc.ColumnMappings.Add("cusFieldList", "cusFieldList");
                sbc.ColumnMappings.Add("busiChgFlag", "busiChgFlag");
                sbc.ColumnMappings.Add("serialNo", "serialNo");
                sbc.ColumnMappings.Add("docuChgFlag", "docuChgFlag");
                sbc.ColumnMappings.Add("declBeginTime", "declBeginTime");
                sbc.ColumnMappings.Add("declEndTime", "declEndTime");
                sbc.ColumnMappings.Add("tradeMapCode", "tradeMapCode");
                sbc.ColumnMappings.Add("master_customs", "master_customs");
                sbc.ColumnMappings.Add("bgd_no", "bgd_no");
                sbc.ColumnMappings.Add("user_code", "user_code");
                sbc.ColumnMappings.Add("leader_in_account", "leader_in_account");
                sbc.ColumnMappings.Add("leader_in_password", "leader_in_password");
                sbc.ColumnMappings.Add("leader_in_serviceSecret", "leader_in_serviceSecret");
                sbc.ColumnMappings.Add("port_ems", "port_ems");
                sbc.ColumnMappings.Add("port_jk_ems", "port_jk_ems");

                // From here the names are those of the goods-line tables; createTime and bgd_no
                // appear in both groups.
                sbc.ColumnMappings.Add("createTime", "createTime");
                sbc.ColumnMappings.Add("gnum", "gnum");
                sbc.ColumnMappings.Add("prodPricePrc", "prodPricePrc");
                sbc.ColumnMappings.Add("modelNo", "modelNo");
                sbc.ColumnMappings.Add("unit", "unit");
                sbc.ColumnMappings.Add("contrItem", "contrItem");
                sbc.ColumnMappings.Add("declPrice", "declPrice");
                sbc.ColumnMappings.Add("qty1", "qty1");
                sbc.ColumnMappings.Add("qty2", "qty2");
                sbc.ColumnMappings.Add("dutyMode", "dutyMode");
                sbc.ColumnMappings.Add("gcode", "gcode");
                sbc.ColumnMappings.Add("gname", "gname");
                sbc.ColumnMappings.Add("copGno", "copGno");
                sbc.ColumnMappings.Add("originCountry", "originCountry");
                sbc.ColumnMappings.Add("destCountry", "destCountry");
                sbc.ColumnMappings.Add("tradeCurr", "tradeCurr");
                sbc.ColumnMappings.Add("dutyPrc", "dutyPrc");
                sbc.ColumnMappings.Add("usedToCode", "usedToCode");
                sbc.ColumnMappings.Add("exgVersion", "exgVersion");
                sbc.ColumnMappings.Add("district_code", "district_code");
                sbc.ColumnMappings.Add("countryName", "countryName");
                sbc.ColumnMappings.Add("originPlace", "originPlace");
                sbc.ColumnMappings.Add("originCountryCode", "originCountryCode");
                sbc.ColumnMappings.Add("detailid", "detailid");
                sbc.ColumnMappings.Add("codeTs", "codeTs");
                sbc.ColumnMappings.Add("codeSTs", "codeSTs");
                sbc.ColumnMappings.Add("exgNo", "exgNo");
                sbc.ColumnMappings.Add("name", "name");
                sbc.ColumnMappings.Add("gmodel", "gmodel");
                sbc.ColumnMappings.Add("country", "country");
                sbc.ColumnMappings.Add("unitPrice", "unitPrice");
                sbc.ColumnMappings.Add("totalPrice", "totalPrice");
                sbc.ColumnMappings.Add("qty", "qty");
                sbc.ColumnMappings.Add("unitCode", "unitCode");
                sbc.ColumnMappings.Add("dealQty", "dealQty");
                sbc.ColumnMappings.Add("originMark", "originMark");
                sbc.ColumnMappings.Add("dealCode", "dealCode");
                sbc.ColumnMappings.Add("dealTargetCode", "dealTargetCode");
                sbc.ColumnMappings.Add("bgdSub_id", "bgdSub_id");
                sbc.ColumnMappings.Add("bgd_no", "bgd_no");
                sbc.ColumnMappings.Add("ciqName", "ciqName");
                sbc.ColumnMappings.Add("rmkName", "rmkName");

                // Keep only the mappings whose source column is in dt, each name once.
                for (int i = sbc.ColumnMappings.Count - 1; i >= 0; i--)
                {
                    SqlBulkCopyColumnMapping m = sbc.ColumnMappings[i];
                    if (!dt.Columns.Contains(m.SourceColumn) || sbc.ColumnMappings.Cast<SqlBulkCopyColumnMapping>().Take(i).Any(x => x.SourceColumn == m.SourceColumn))
                    {
                        sbc.ColumnMappings.RemoveAt(i);
                    }
                }

                sbc.WriteToServer(dt);
                // Closes explicitly; leaving the using block would dispose the connection in any
                // case.
                conn.Close();
            }
        }


    }
}
