/*
 * Carries data only: each private string field backs one public get/set property that hands the
 * value back unchanged, with no parsing, checking or conversion anywhere. Because nothing is
 * computed, related values such as price, quantity and total, or a code and its name, are kept
 * consistent only by whoever fills the object in. Fields have no initializers, so every value is
 * null until a setter runs.
 */
namespace CalsaLia
{
    /// <summary>
    /// Has no declared constructor, so the default parameterless one is used and properties can be
    /// set in any order, any number of times.
    /// </summary>
    public partial class EmlImg
    {
        /// <summary>
        /// Each property below reads and writes exactly one of these fields, so renaming a field
        /// only requires matching its property's getter and setter.
        /// </summary>
        private string _seqNo;
        private string _gdsSeqno;
        private string _mtpckEndprdTypecd;
        private string _chgTmsCnt;
        private string _gdsMtno;
        private string _gdecd;
        private string _gdsNm;
        private string _endprdGdsSpcfModelDesc;
        private string _dclUnitcd;
        private string _lawfUnitcd;
        private string _secdLawfUnitcd;
        /// <summary>
        /// The amount is text, not a number: decimal separator, precision and sign are whatever the
        /// caller supplied, and code needing arithmetic must parse it first and handle null or
        /// malformed text itself.
        /// </summary>
        private string _dclUprcAmt;
        private string _dclCurrcd;
        private string _dclQty;
        /// <summary>
        /// Not derived from dclUprcAmt and dclQty; with a price of "2.5" and a quantity of "4",
        /// this stays null unless "10" or another value is set explicitly.
        /// </summary>
        private string _dclTotalAmt;
        private string _natcd;
        private string _lvyrlfModecd;
        private string _adjmtrMarkcd;
        private string _modfMarkcd;
        private string _gdsAtrcd;
        private string _cusmExeMarkcd;
        private string _gdsSceneUrdf;
        private string _ucnsTqsnFlag;
        private string _csttnFlag;
        private string _rmk;
        /// <summary>
        /// Stored as plain text rather than a date type, so no format or time zone is enforced
        /// here.
        /// </summary>
        private string _addTime;
        /// <summary>
        /// The fields from here on pair with the code fields only by naming; setting dclUnitcd, for
        /// example, leaves dclUnitcdName as it was.
        /// </summary>
        private string _dclUnitcdName;
        private string _dclCurrcdName;
        private string _natcdName;
        private string _lvyrlfModecdName;
        private string _modfMarkcdName;
        private string _cusmExeMarkcdName;
        private string _lawfUnitcdName;
        private string _secdLawfUnitcdName;
        private string _gdsAtrcdName;

        /// <summary>
        /// Every property follows this shape: the getter returns the field and the setter stores
        /// the value as given, so null, empty and whitespace strings all pass through. The public
        /// property names, lowercase first letter included, are the names visible outside the
        /// class.
        /// </summary>
        public string seqNo
        {
            get { return this._seqNo; }
            set { this._seqNo = value; }
        }

        public string gdsSeqno
        {
            get { return this._gdsSeqno; }
            set { this._gdsSeqno = value; }
        }

        public string mtpckEndprdTypecd
        {
            get { return this._mtpckEndprdTypecd; }
            set { this._mtpckEndprdTypecd = value; }
        }

        public string chgTmsCnt
        {
            get { return this._chgTmsCnt; }
            set { this._chgTmsCnt = value; }
        }

        public string gdsMtno
        {
            get { return this._gdsMtno; }
            set { this._gdsMtno = value; }
        }

        public string gdecd
        {
            get { return this._gdecd; }
            set { this._gdecd = value; }
        }

        public string gdsNm
        {
            get { return this._gdsNm; }
            set { this._gdsNm = value; }
        }

        public string endprdGdsSpcfModelDesc
        {
            get { return this._endprdGdsSpcfModelDesc; }
            set { this._endprdGdsSpcfModelDesc = value; }
        }

        public string dclUnitcd
        {
            get { return this._dclUnitcd; }
            set { this._dclUnitcd = value; }
        }

        public string lawfUnitcd
        {
            get { return this._lawfUnitcd; }
            set { this._lawfUnitcd = value; }
        }

        public string secdLawfUnitcd
        {
            get { return this._secdLawfUnitcd; }
            set { this._secdLawfUnitcd = value; }
        }

        public string dclUprcAmt
        {
            get { return this._dclUprcAmt; }
            set { this._dclUprcAmt = value; }
        }

        public string dclCurrcd
        {
            get { return this._dclCurrcd; }
            set { this._dclCurrcd = value; }
        }

        public string dclQty
        {
            get { return this._dclQty; }
            set { this._dclQty = value; }
        }

        /// <summary>
        /// Writing this does not check it against dclUprcAmt times dclQty, and reading it returns
        /// only what was last set.
        /// </summary>
        public string dclTotalAmt
        {
            get { return this._dclTotalAmt; }
            set { this._dclTotalAmt = value; }
        }

        public string natcd
        {
            get { return this._natcd; }
            set { this._natcd = value; }
        }

        public string lvyrlfModecd
        {
            get { return this._lvyrlfModecd; }
            set { this._lvyrlfModecd = value; }
        }

        public string adjmtrMarkcd
        {
            get { return this._adjmtrMarkcd; }
            set { this._adjmtrMarkcd = value; }
        }

        public string modfMarkcd
        {
            get { return this._modfMarkcd; }
            set { this._modfMarkcd = value; }
        }

        public string gdsAtrcd
        {
            get { return this._gdsAtrcd; }
            set { this._gdsAtrcd = value; }
        }

        public string cusmExeMarkcd
        {
            get { return this._cusmExeMarkcd; }
            set { this._cusmExeMarkcd = value; }
        }

        public string gdsSceneUrdf
        {
            get { return this._gdsSceneUrdf; }
            set { this._gdsSceneUrdf = value; }
        }

        public string ucnsTqsnFlag
        {
            get { return this._ucnsTqsnFlag; }
            set { this._ucnsTqsnFlag = value; }
        }

        public string csttnFlag
        {
            get { return this._csttnFlag; }
            set { this._csttnFlag = value; }
        }

        public string rmk
        {
            get { return this._rmk; }
            set { this._rmk = value; }
        }

        public string addTime
        {
            get { return this._addTime; }
            set { this._addTime = value; }
        }

        /// <summary>
        /// Reading this after changing dclUnitcd can give the name of an earlier code, since
        /// nothing refreshes it.
        /// </summary>
        public string dclUnitcdName
        {
            get { return this._dclUnitcdName; }
            set { this._dclUnitcdName = value; }
        }

        public string dclCurrcdName
        {
            get { return this._dclCurrcdName; }
            set { this._dclCurrcdName = value; }
        }

        public string natcdName
        {
            get { return this._natcdName; }
            set { this._natcdName = value; }
        }

        public string lvyrlfModecdName
        {
            get { return this._lvyrlfModecdName; }
            set { this._lvyrlfModecdName = value; }
        }

        public string modfMarkcdName
        {
            get { return this._modfMarkcdName; }
            set { this._modfMarkcdName = value; }
        }

        public string cusmExeMarkcdName
        {
            get { return this._cusmExeMarkcdName; }
            set { this._cusmExeMarkcdName = value; }
        }

        public string lawfUnitcdName
        {
            get { return this._lawfUnitcdName; }
            set { this._lawfUnitcdName = value; }
        }

        public string secdLawfUnitcdName
        {
            get { return this._secdLawfUnitcdName; }
            set { this._secdLawfUnitcdName = value; }
        }

        /// <summary>
        /// Last of the readable-name properties; like the others it defaults to null and is never
        /// filled from gdsAtrcd.
        /// </summary>
        public string gdsAtrcdName
        {
            get { return this._gdsAtrcdName; }
            set { this._gdsAtrcdName = value; }
        }
    }
}
