/*
 * Holds two exchange-cost figures; as decimals, both read zero when never set, so an absent value
 * looks the same as zero.
 */
namespace CalsaLia.Daltatra.Model.Sysin
{
    public partial class Hhcb
    {
        /**
             * 换汇成本实修
             */
        public decimal hhcbsx { get; set; }

        /**
         * 换汇成本形式
         */
        private decimal _hhcbxx;
        public decimal hhcbxx
        {
            get { return _hhcbxx; }
            set { this._hhcbxx = value; }
        }
    }
}
