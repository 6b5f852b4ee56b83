namespace CalsaLia.Daltatra.Model.Bgd
{
    /// <summary>
    /// The status flag and code are plain strings, so an empty string and null are different values
    /// here. The page field is null until set.
    /// </summary>
    public class QueryBgdOptions
    {
        /// <summary>
        /// 状态查询标识
        /// </summary>
        private string _statusQueryFlag;
        /// <summary>
        /// 状态代码
        /// </summary>
        private string _statusCode;
        /// <summary>
        /// 报关单电子编号
        /// </summary>
        private string _electronicNo;
        /// <summary>
        /// Page
        /// </summary>
        private PageOptions _page;
    }
}
