/*
 * Carries one exchange-rate record as plain settable fields: the qyhlId string, the hlRmb value,
 * the biname and bicode strings and the hlYm month string.
 */
using System.Web;

namespace CalsaLia.Daltatra.Model.Hl
{
    public partial class HlItem
    {
        private string _qyhlId;

        public string qyhlId
        {
            get { return _qyhlId; }
            set { _qyhlId = value; }
        }

        /// <summary>
        /// Decimal keeps exact base-10 digits without binary rounding, and the value is 0 until
        /// set.
        /// </summary>
        private decimal _hlRmb;

        public decimal hlRmb
        {
            get { return _hlRmb; }
            set { _hlRmb = value; }
        }
        private string _biname;

        public string biname
        {
            get { return _biname; }
            set { _biname = value; }
        }
        private string _bicode;

        public string bicode
        {
            get { return _bicode; }
            set { _bicode = value; }
        }
        private string _hlYm;

        public string hlYm
        {
            get { return _hlYm; }
            set { _hlYm = value; }
        }


    }
}
