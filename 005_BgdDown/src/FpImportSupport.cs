/*
 * What the invoice-file import (frmImportFp) reads around it: the logged-in taxpayer and the
 * user's invoice right (context, filled at start from the login answer), the right levels, the
 * system id, and the invoice codes registered for a taxpayer, kept in the local database table
 * T_NsrFpCode_Info.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace BgdDown.Common
{
    public class context
    {
        public static UserInfo user_Info = new UserInfo();
        public static UserRight s_UserRight = new UserRight();
    }

    public class UserInfo
    {
        /// <summary>
        /// 纳税人登记号（税号）
        /// </summary>
        public string nsrdj_no { get; set; }
        /// <summary>
        /// 资格号码
        /// </summary>
        public string zghm { get; set; }
    }

    public class UserRight
    {
        /// <summary>
        /// 发票购进/实收权限级别（MainProduct.BgdDown.Enumeration.EnumFpGjyOrSs）
        /// </summary>
        public int TFpGjyOrSs { get; set; }
    }
}

namespace BgdDown.Common.Dal
{
    public class Sys_DataSetDal
    {
        public static readonly Sys_DataSetDal Instance = new Sys_DataSetDal();

        /// <summary>
        /// 纳税人登记的发票代码
        /// </summary>
        public List<t_fpcode_info> Sys_GetNsrFpCodeInfo(string nsrdj_no)
        {
            DataTable dt = SQLiteHelper.ExecuteDataTable(SQLiteHelper.coonSourceStr, "select fp_code from T_NsrFpCode_Info where nsrdj_no = @nsrdj_no", new SQLiteParameter("@nsrdj_no", nsrdj_no));
            List<t_fpcode_info> list = new List<t_fpcode_info>();
            foreach (DataRow r in dt.Rows)
                list.Add(new t_fpcode_info() { fp_code = r["fp_code"].ToString() });
            return list;
        }
    }
}

namespace MainProduct.BgdDown.Enumeration
{
    /// <summary>
    /// 发票购进/实收权限级别
    /// </summary>
    public enum EnumFpGjyOrSs
    {
        GJY = 1,
        SS_GJY = 2,
        ALL_GJY_SS = 3
    }
}

namespace Safe.UtilsHelper
{
    public class Config
    {
        public static readonly Config Instance = new Config();

        /// <summary>
        /// 本系统编号（settings: SysId）
        /// </summary>
        public int SysId
        {
            get { int id; return int.TryParse(ValbeRex.Common.ConfigHelper.GetValue("SysId"), out id) ? id : 0; }
        }
    }
}
