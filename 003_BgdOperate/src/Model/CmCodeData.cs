using Cydebex_Comm;
using System.Collections.Generic;

namespace BgdOperate.Model
{
    /// <summary>
    /// 代码数据
    /// </summary>
    public class CmCodeData
    {
        /// <summary>
        /// 代码数据-海关代码指标集
        /// </summary>
        private static List<T_cmcode_info> cmcode;
        /// <summary>
        /// 是否打印条码
        /// </summary>
        private static bool bDyTm;
        /// <summary>
        /// 是否打印预留
        /// </summary>
        private static bool bDyYL;
        /// <summary>
        /// 是否是从预归类台打印
        /// </summary>
        private static bool bFromYGL = false;
        /// <summary>
        /// Static like the fields above, so one value is shared by every user of CmCodeData in the
        /// process.
        /// </summary>
        private static string gs_GS;
    }
}
