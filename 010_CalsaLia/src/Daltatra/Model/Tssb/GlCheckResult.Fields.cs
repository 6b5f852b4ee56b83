namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 单耗核算查询结果
    /// </summary>
    public partial class GlCheckResult : MsgResult
    {
        /// <summary>
        /// 是否能核报
        /// </summary>
        private int _canDeclare;
        /// <summary>
        /// 单耗明细列表
        /// </summary>
        private ListResult<GlCheckResultItem> _items;
    }
}
