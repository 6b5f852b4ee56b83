/*
 * Holds the company's registration details, each as a string that stays null until assigned.
 */
namespace CalsaLia.Daltatra.Model.Sysin
{
    public partial class SysSetting
    {
        /// <summary>
        /// 单位名称
        /// </summary>
        public string cmname { get; set; }
        /// <summary>
        /// Same name and type as SysInKz.sbId.
        /// </summary>
        public string sbId { get; set; }
        /// <summary>
        /// 纳税人登记号
        /// </summary>
        public string nsrdjNo { get; set; }
        /// <summary>
        /// 海关注册代码
        /// </summary>
        public string cpcode { get; set; }
        public string pzz { get; set; }
        public string name { get; set; }
        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string shxyNo { get; set; }
    }
}
