/*
 * Describes one exchange-cost result: an id, two theoretical figures, a text range and a
 * calculation note. Each value is stored exactly as set, with no parsing and no cross-checks
 * between them.
 */
namespace CalsaLia.Daltatra.Model.Sysin
{
    public partial class HhcbSm
    {
        /**
         * 换汇成本Id
         */
        private string _hhcbId;

        /**
         * 换汇成本理论形式
         */
        private decimal _hhcbHlxx;

        /**
         * 换汇成本理论实修
         */
        private decimal _hhcbHlsx;

        /**
         * 计算说明
         */
        private string _note;

        /**
         * 换汇成本区间
         */
        private string _hhcbqj;

        public string hhcbId
        {
            get { return _hhcbId; }
            set { this._hhcbId = value; }
        }
       
        /// <summary>
        /// When a figure is never set, it reads as zero, not as missing.
        /// </summary>
        public decimal hhcbHlxx
        {
            get { return _hhcbHlxx; }
            set { _hhcbHlxx = value; }
        }

        public decimal hhcbHlsx
        {
            get { return _hhcbHlsx; }
            set { _hhcbHlsx = value; }
        }

        public string note
        {
            get { return _note; }
            set { this._note = value; }
        }

        /// <summary>
        /// The range is kept as free text and is never split into bounds here, so any format passes
        /// through unchanged.
        /// </summary>
        public string hhcbqj
        {
            get { return _hhcbqj; }
            set { this._hhcbqj = value; }
        }
        
    }
}
