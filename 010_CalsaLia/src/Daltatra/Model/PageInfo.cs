namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 翻页信息
    /// </summary>
    public partial class PageInfo
    {
        /// <summary>
        /// 当前页
        /// 注意客户端是0开始，服务器端是1开始，相互+1
        /// </summary>
        public int curpage { get; set; }

        /// <summary>
        /// 每页显示个数
        /// </summary>
        public int maxpagesize { get; set; }

        /// <summary>
        /// 总行数
        /// </summary>
        public int totalsize { get; set; }
    }
}
