/*
 * Wraps a single Hhcb record, which stays null until it is assigned.
 */
namespace CalsaLia.Daltatra.Model.Sysin
{
    public partial class HhcbResult
    {
        /**
         * 换汇成本详细数据
         */

        private Hhcb _hhcb;

        public Hhcb hhcb
        {
            get { return _hhcb; }
            set { _hhcb = value; }
        }
    }
}
