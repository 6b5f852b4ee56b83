using System;
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 单耗核算结果内容
    /// </summary>
    public partial class GlCheckResultItem
    {
        /// <summary>
        /// 备案号
        /// </summary>
        private String _recordNo;
        /// <summary>
        /// 备案料件商品编码
        /// </summary>
        private String _materialCommodityCode;
        /// <summary>
        /// 备案料件项号
        /// </summary>
        private String _materialItemNo;
        /// <summary>
        /// 可转报数量(扣除转报商品的可转报数量)
        /// </summary>
        private Decimal _transferableQuantity;
        /// <summary>
        /// 可转报数量是否大于0
        /// </summary>
        private int _hasTransferableQuantity;
        /// <summary>
        /// 是否超量
        /// </summary>
        private String _isExceeded;
        /// <summary>
        /// 当前消耗数量(出口货物量*单耗)
        /// </summary>
        private Decimal _currentConsumption;
        /// <summary>
        /// 已消耗数量（已消耗数量）
        /// </summary>
        private Decimal _consumedQuantity;
        /// <summary>
        /// 单耗
        /// </summary>
        private String _unitConsumption;
    }
}
