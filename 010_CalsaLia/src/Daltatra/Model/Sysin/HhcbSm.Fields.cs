using System;
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// Quantity and unit price are Decimal values, but the two total prices are strings. The totals
    /// must be parsed before they are compared with the Decimal totals in Hhcb.
    /// </summary>
    public partial class HhcbSm
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        private String _commodityCode;
        /// <summary>
        /// 申报数量
        /// </summary>
        private Decimal _declaredQuantity;
        /// <summary>
        /// 申报单价
        /// </summary>
        private Decimal _declaredUnitPrice;
        /// <summary>
        /// 申报总价
        /// </summary>
        private String _declaredTotalPrice;
        /// <summary>
        /// 成交总价
        /// </summary>
        private String _dealTotalPrice;
    }
}
