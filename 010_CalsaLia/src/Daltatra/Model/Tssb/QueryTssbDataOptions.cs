/*
 * Holds query conditions plus paging; every filter is optional, and an unset string stays null.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 条件信息
    /// </summary>
    public partial class QueryTssbDataOptions
    {
        /// <summary>
        /// 业务号
        /// </summary>
        public string ywh { get; set; }
        /// <summary>
        /// Goods-code filter, also left null when unset.
        /// </summary>
        public string cmcode { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public PageOptions pageOption { get; set; }
    }
}
