using System;
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 核注核销结果内容
    /// </summary>
    public partial class HhcbCheckResultItem
    {
        /// <summary>
        /// 可核报量(核销商品的剩余可核销量)
        /// 注：仅供参考。
        /// </summary>
        private Decimal _declarableQuantity;
        /// <summary>
        /// 备案号
        /// </summary>
        private String _recordNo;
        /// <summary>
        /// 比对说明
        /// 1.当可核报数量小于等于0时，显示"当可核报数量小于等于0时，则不能核报。
        /// 2.当可核报数量大于0时：
        ///   2.1 如果单价超出，则显示"申报单价超规范值,可核报数量过小或为 0.可核报量仅供参考。
        ///   2.2 否则显示"能核报"
        /// </summary>
        private String _compareNote;
        /// <summary>
        /// 预核销序号
        /// </summary>
        private String _preWriteOffSeqNo;
        /// <summary>
        /// 记账编号
        /// </summary>
        private String _accountNo;
        /// <summary>
        /// 核报状态
        /// </summary>
        private String _declareStatus;
        /// <summary>
        /// 用于核报的核销商品编码
        /// </summary>
        private String _writeOffCommodityCode;
        /// <summary>
        /// 用于核报的核销物料项号
        /// </summary>
        private String _writeOffItemNo;
    }
}
