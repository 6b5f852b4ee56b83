namespace CalsaLia.Daltatra.Model.Fp
{
    /// <summary>
    /// The start and end dates are strings, not DateTime. Their format is not checked here, and the
    /// record does not enforce that the start comes before the end.
    /// </summary>
    public partial class QueryFpOptions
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
        /// 申请开始日期
        /// </summary>
        private string _applyStartDate;
        /// <summary>
        /// 申请结束日期
        /// </summary>
        private string _applyEndDate;
        /// <summary>
        /// 分页参数
        /// </summary>
        private PageOptions _page;
    }
}
