using System;
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 核注核销查询结果
    /// </summary>
    public partial class HhcbCheckResult : MsgResult
    {
        /// <summary>
        /// 可核报量(计价成交量)
        /// 注：仅供参考。
        /// </summary>
        private Decimal _declarableQuantity;
        /// <summary>
        /// 是否能核报
        /// </summary>
        private int _canDeclare;
        /// <summary>
        /// 报关单商品序号
        /// </summary>
        private Decimal _itemSeqNo;
        /// <summary>
        /// 核销明细列表
        /// </summary>
        private ListResult<HhcbCheckResultItem> _items;
    }
}
