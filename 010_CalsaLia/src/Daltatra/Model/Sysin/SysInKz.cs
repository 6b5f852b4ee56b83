/*
 * Holds one registered place or storage-location record with its filing numbers, type, name and
 * stocking period. Every value, including the dates and the flag, is kept as text.
 */
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// Nothing here checks that flag is "1" or "2" or that stDate comes before endDate, so callers
    /// must handle null and other values.
    /// </summary>
    public partial class SysInKz 
    {
        /// <summary>
        /// 场所备案编号
        /// </summary>
        public string sbId { get; set; }
        /// <summary>
        /// 场所/库位类型名称
        /// </summary>
        public string kzlxMc { get; set; }
        /// <summary>
        /// 场所/库位名称
        /// </summary>
        public string kzInfo { get; set; }
        /// <summary>
        /// 标记 1：场所  2：库位
        /// </summary>
        public string flag { get; set; }
        /// <summary>
        /// 备货开始时间
        /// </summary>
        public string stDate { get; set; }
        /// <summary>
        /// 备货结束时间
        /// </summary>
        public string endDate { get; set; }
        /// <summary>
        /// 场所/库位备案编号
        /// </summary>
        public string cpfpId { get; set; }
        /// <summary>
        /// 场所/库位类型
        /// </summary>
        public string kzlx { get; set; }
    }
}
