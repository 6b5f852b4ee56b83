/*
 * A plain data holder: every member is a public string auto-property with no logic, validation or
 * defaults, so the class only carries values between JSON text and the rest of the program. With
 * Newtonsoft.Json, each property is written under its exact name, so renaming or recasing a
 * property changes the produced JSON and can stop incoming keys from matching.
 */
using Newtonsoft.Json.Linq;

namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// When incoming JSON lacks a key, the matching property stays null, so every consumer must
    /// allow null on any member.
    /// </summary>
    public partial class SysInfo
    {
        public string syscode { get; set; }
        public string sbId { get; set; }
        public string nsrdjNo { get; set; }
        public string nsrzt { get; set; }
        public string zgswcode { get; set; }//主管税务机关
        public string tsswcode { get; set; }
        public string tsname { get; set; }
        public string address { get; set; }
        public string postcode { get; set; }
        public string opUser { get; set; }
        /// <summary>
        /// Like every member, held as a string: nothing here parses or checks its format, so
        /// whatever text the JSON supplies is kept unchanged.
        /// </summary>
        public string opDate { get; set; }
        /// <summary>
        /// This and the other flag members are strings rather than bool or enum, so any value is
        /// accepted and code comparing them must match the exact text.
        /// </summary>
        public string flag { get; set; }
        public string shFlag { get; set; }
        public string sbFlag { get; set; }
        public string code { get; set; }
        public string qyfr { get; set; }
        public string qyfrNo { get; set; }
        public string qyfrTel { get; set; }
        public string zzjgId { get; set; }
        public string usergroup { get; set; }
        public string gsdjzNo { get; set; }
        public string gsdjzYxq { get; set; }
        public string gsdjzFzrq { get; set; }
        public string kzlx { get; set; }
        public string flglcd { get; set; }
        public string wzfqy { get; set; }
        public string tel { get; set; }
        public string fax { get; set; }
        public string swcode { get; set; }
        public string email { get; set; }
        public string jyAddress { get; set; }
        public string qylx { get; set; }
        public string cpcode { get; set; }
        public string hycode { get; set; }
        public string jylxcode { get; set; }
        public string bkname { get; set; }
        /// <summary>
        /// Keeping this as a string preserves leading zeros and long digit runs that a numeric type
        /// would drop or round.
        /// </summary>
        public string accNo { get; set; }
        public string egName { get; set; }
        public string lsgx { get; set; }
        public string bsy { get; set; }
        public string bsy2 { get; set; }
        public string bsyTel { get; set; }
        public string bsyNo { get; set; }
        public string name { get; set; }
        public string bsy2No { get; set; }
        public string bsy2Tel { get; set; }
        public string yhzc { get; set; }
        public string nsrlb { get; set; }
        public string tzUser { get; set; }
        public string tzDate { get; set; }
        public string shxyNo { get; set; }
        public string zxflag { get; set; }
        public string zgname { get; set; }
        public string zgwgj { get; set; }
        public string zczj { get; set; }
        public string nsxydj { get; set; }
        public string fszl { get; set; }
        public string zzsbfs { get; set; }
        public string ysfw { get; set; }
        public string ysfwcode { get; set; }
        public string yfsjfw { get; set; }
        public string badjNo { get; set; }
        public string zclxcode { get; set; }
        public string sjname { get; set; }
        public string qyId { get; set; }
        public string jckqPwh { get; set; }
        public string jsMode { get; set; }
        public string ysfs { get; set; }
        public string jlMode { get; set; }
        public string sqDate { get; set; }
        public string fbhs { get; set; }
        public string fbhscode { get; set; }
        /// <summary>
        /// Serialization writes properties in declaration order by default, so moving members
        /// reorders the JSON output without changing which keys are read.
        /// </summary>
        public string sjdwsb { get; set; }
    }
}
