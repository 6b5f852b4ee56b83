/*
 * Reads the user action log from the t_privilege table of the local SQLite database and returns
 * each row as a Privilege, with createTime, userID, openType and loginMac as text. An empty table
 * gives an empty list, and any error gives null.
 */
using BgdOperate;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace BgdDown
{
    public class DataOperatePrivilege
    {
        /// <summary>
        /// Built once on first use; the private constructor leaves this as the only instance.
        /// </summary>
        public static DataOperatePrivilege instance = new DataOperatePrivilege();//线程安全，确保唯一实例
        private DataOperatePrivilege() { }

        string coonSourceStr
        {
            get
            {
                MySqliteHelper helper = new MySqliteHelper();
                return helper.GetConnSourceStr();
            }
        }

        /// <summary>
        /// 获取所有操作行为
        /// </summary>
        /// <returns></returns>
        public List<Privilege> GetAllPrivilege()
        {
            // Builds its own connection string from a new MySqliteHelper, the same way
            // coonSourceStr does, rather than reading that property.
            string conn = string.Empty;
            try
            {
                MySqliteHelper helper = new MySqliteHelper();
                conn = helper.GetConnSourceStr();
                List<Privilege> list = new List<Privilege>();

                string sql = "select * from t_privilege;";
                SQLiteHelper.SqliteHelper sSqlHelper = new SQLiteHelper.SqliteHelper(conn);
                using (SQLiteDataReader reader = sSqlHelper.ExecuteReader(sql))
                while (reader.Read())
                {
                    Privilege info = new Privilege
                    {
                        createTime = reader["createTime"].ToString(),//创建时间
                        userID = reader["userID"].ToString(),//用户ID
                        openType = reader["openType"].ToString(),//打开类型 0软件第一次打开 1软件启动 2用户登录 4关闭软件
                        loginMac = reader["loginMac"].ToString()//当前登录Mac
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

    }
}
