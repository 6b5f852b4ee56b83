using System;
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// Both totals are Decimal values and default to 0.
    /// </summary>
    public partial class Hhcb
    {
        /// <summary>
        /// 申报总价
        /// </summary>
        private Decimal _declaredTotalPrice;
        /// <summary>
        /// 成交总价
        /// </summary>
        private Decimal _dealTotalPrice;
    }
}
