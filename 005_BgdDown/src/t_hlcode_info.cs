/*
 * One exchange-rate row of T_Hlcode_Info (汇率): the day, currency code, place and rate.
 */
using System;

namespace BgdDown
{
    public class t_hlcode_info
    {
        public Guid id { get; set; }
        public string hl_day { get; set; }
        /// <summary>
        /// 币制
        /// </summary>
        public string linkHlcode { get; set; }
        public string linkdePplace { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public string linkHl { get; set; }
        public string loadDate { get; set; }
    }
}
