/*
 * Row model for one company on the abnormal list, derived from SqliteModelBase, with every
 * property marked Column. Every value is held as a string, including the move-in and move-out
 * dates, so nothing here parses, validates or orders them. The properties are plain get/set pairs
 * over private fields that start null.
 */
namespace MainProduct.Model
{
    public partial class T_CustomsCredit_AbnormalCompany:SqliteModelBase
    {
        private string id;
        private string _coClassPro;
        private string _copGbCode;
        private string _customsCode;
        private string _manaType;
        /// <summary>
        /// Because dates are text, comparing two of them compares characters, not dates. They only
        /// sort correctly if every value uses the same fixed-width format.
        /// </summary>
        private string _moveInDate;
        private string _moveInReason;
        /// <summary>
        /// The move-out pair has no tie to the move-in pair. Nothing requires them to be set
        /// together or after move-in, so either may be null or set on its own.
        /// </summary>
        private string _moveOutDate;
        private string _moveOutReason;
        private string _seqNo;
        /// <summary>
        /// socialCreditCode, copGbCode and customsCode are separate string columns. Nothing here
        /// checks them against each other or enforces a length or format.
        /// </summary>
        private string _socialCreditCode;
        private string _tradeCo;
        private string _tradeName;

        /// <summary>
        /// ID is a string like every other column, and nothing in this class generates it or checks
        /// it for uniqueness.
        /// </summary>
        [Column]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [Column]
        public string coClassPro
        {
            get { return this._coClassPro; }
            set { this._coClassPro = value; }
        }

        [Column]
        public string copGbCode
        {
            get { return this._copGbCode; }
            set { this._copGbCode = value; }
        }

        [Column]
        public string customsCode
        {
            get { return this._customsCode; }
            set { this._customsCode = value; }
        }

        [Column]
        public string manaType
        {
            get { return this._manaType; }
            set { this._manaType = value; }
        }

        [Column]
        public string moveInDate
        {
            get { return this._moveInDate; }
            set { this._moveInDate = value; }
        }

        [Column]
        public string moveInReason
        {
            get { return this._moveInReason; }
            set { this._moveInReason = value; }
        }

        [Column]
        public string moveOutDate
        {
            get { return this._moveOutDate; }
            set { this._moveOutDate = value; }
        }

        [Column]
        public string moveOutReason
        {
            get { return this._moveOutReason; }
            set { this._moveOutReason = value; }
        }

        [Column]
        public string seqNo
        {
            get { return this._seqNo; }
            set { this._seqNo = value; }
        }

        [Column]
        public string socialCreditCode
        {
            get { return this._socialCreditCode; }
            set { this._socialCreditCode = value; }
        }

        [Column]
        public string tradeCo
        {
            get { return this._tradeCo; }
            set { this._tradeCo = value; }
        }

        [Column]
        public string tradeName
        {
            get { return this._tradeName; }
            set { this._tradeName = value; }
        }
	}
}
