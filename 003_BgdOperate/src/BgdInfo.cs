/*
 * One declaration in a download list: its number, status, box kind and product name, as text.
 */
namespace BgdOperate
{
    /// <summary>
    /// 报关单信息
    /// </summary>
    public class BgdInfo
    {
        /// <summary>
        /// 报关单号
        /// </summary>
        public string bgd_no { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 原箱/散件
        /// </summary>
        public string zss { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string cpmc { get; set; }
    }
}
