/*
 * One supplier row of T_Gys_Info (供应商): the fields DataOperate reads and writes.
 */
using System;

namespace BgdDown
{
    public class t_gys_info
    {
        public Guid id { get; set; }
        public string gys_ver { get; set; }
        public string gzip { get; set; }
        /// <summary>
        /// 供应商代码
        /// </summary>
        public string gyscode { get; set; }
        /// <summary>
        /// 国家中文名称
        /// </summary>
        public string gjzwmc { get; set; }
        public string gyscoden { get; set; }
        /// <summary>
        /// 生效日期
        /// </summary>
        public string sxrq { get; set; }
        public string sxrq_day { get; set; }
    }
}
