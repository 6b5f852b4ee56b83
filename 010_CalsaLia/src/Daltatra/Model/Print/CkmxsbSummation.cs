/*
 * Carries summed tax, price and quantity figures as decimals, alongside a text resultCode.
 */
using System.Web;

namespace CalsaLia.Daltatra.Model.Print
{
    /// <summary>
    /// Computes nothing itself: every total is filled in by its caller, and an unset total reads as
    /// 0.
    /// </summary>
    public partial class CkmxsbSummation
    {
        /// <summary>
        /// 增值税额
        /// </summary>
        public decimal vatAmt { get; set; }
        /// <summary>
        /// 美元总价
        /// </summary>
        public decimal usdAmt { get; set; }
        /// <summary>
        /// 消费税额
        /// </summary>
        public decimal exciseAmt { get; set; }
        /// <summary>
        /// 申报总价
        /// </summary>
        public decimal purcAmt { get; set; }
        /// <summary>
        /// Unlike the totals, this stays null when it is not assigned.
        /// </summary>
        public string resultCode { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal quantity { get; set; }
    }
}
