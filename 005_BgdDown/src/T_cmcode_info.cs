/*
 * One row of the customs-code library T_a_cmcode_info, as DataOperate.GetCmcodeList reads it.
 */
using System;

namespace BgdDown
{
    public class T_cmcode_info
    {
        public Guid id { get; set; }
        public string gnbhcode { get; set; }
        public string gnbhmc { get; set; }
        public string gjzwmc { get; set; }
        public string orgcode { get; set; }
        public string sxrq { get; set; }
        public string cmbk { get; set; }
        public string cmxhr { get; set; }
        public string cmxhrq { get; set; }
        public string orgcoden { get; set; }
    }
}
