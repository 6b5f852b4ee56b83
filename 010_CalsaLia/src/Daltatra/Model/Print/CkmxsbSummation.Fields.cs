using System;
namespace CalsaLia.Daltatra.Model.Print
{
    /// <summary>
    /// 出口明细申报合计
    /// </summary>
    public partial class CkmxsbSummation
    {
        /// <summary>
        /// 实际数量合计
        /// </summary>
        private Decimal _actualQuantityTotal;
        /// <summary>
        /// 申报数量合计
        /// </summary>
        private Decimal _declaredQuantityTotal;
        /// <summary>
        /// 申报单价合计
        /// </summary>
        private Decimal _declaredUnitPriceTotal;
        /// <summary>
        /// 申报总价合计
        /// </summary>
        private Decimal _declaredTotalPriceTotal;
        /// <summary>
        /// 币制
        /// </summary>
        private String _currency;
        /// <summary>
        /// 毛重
        /// </summary>
        private Decimal _grossWeight;
    }
}
