/*
 * One invoice row of T_fpcode_Info (发票): number, dates, amounts and the goods lines joined with
 * "|", as DataOperate reads and writes them; fp_code is the registered invoice code a taxpayer
 * may receive.
 */
using System;

namespace BgdDown
{
    public class t_fpcode_info
    {
        public Guid id { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string fpNo { get; set; }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string fp_code { get; set; }
        /// <summary>
        /// 开票时间
        /// </summary>
        public string zdsj { get; set; }
        public string zdsjShort { get; set; }
        public string je { get; set; }
        public string sl { get; set; }
        public string jshj { get; set; }
        public string se { get; set; }
        public string bz { get; set; }
        public string save { get; set; }
        public string wlzl { get; set; }
        public string wlbz { get; set; }
        public string wlmc { get; set; }
        public string wlggxh { get; set; }
        public string wlsl { get; set; }
        public string wldj { get; set; }
        public string wlje { get; set; }
        public string wlslv { get; set; }
        public string jpfpNo { get; set; }
    }
}
