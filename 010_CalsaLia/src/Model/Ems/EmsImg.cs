/*
 * Holds the values of one goods line as flat text, with no behaviour beyond getting and setting.
 * Each coded field has a matching display-name field, and the two are filled separately, so a
 * reader takes the code from one property and the readable label from its Name twin. Numbers,
 * prices and times are carried as strings, so any arithmetic or date handling happens in the code
 * that reads them. Every property starts as null and keeps exactly what was last assigned.
 */
namespace CalsaLia.Model.Ems
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a fresh instance carries null in every
    /// property until a caller or a deserializer assigns them.
    /// </summary>
    public partial class EmsImg
    {
        /// <summary>
        /// Each backing field maps to exactly one public property and is read or written nowhere
        /// else in the class, so every property is a plain pass-through.
        /// </summary>
        private string _seqNo;
        private string _gdsseqno;
        private string _gdsmtno;
        private string _gdecd;
        private string _cusmexemarkcd;
        private string _etpsexemarkcd;
        private string _gdsnm;
        private string _endprdgdsspcfmodeldesc;
        private string _dclunitcd;
        private string _lawfunitcd;
        private string _secdlawfunitcd;
        /// <summary>
        /// The price, quantity and later quantity fields are kept as text, so no rounding or range
        /// check applies: "0012.50" is returned as "0012.50", and an empty string stays distinct
        /// from null.
        /// </summary>
        private string _dcluprcamt;
        private string _dclcurrcd;
        private string _dclqty;
        private string _vclrpridinitqty;
        private string _adjmtrmarkcd;
        private string _modfmarkcd;
        private string _qtycntrmarkcd;
        private string _lvyrlfmodecd;
        private string _apprmaxsurpqty;
        /// <summary>
        /// No format is imposed on this time value, and whatever string is assigned is returned
        /// unchanged.
        /// </summary>
        private string _indbtime;
        /// <summary>
        /// From here down, every field is a display label for the code field whose name it extends,
        /// such as _dclunitcdName for _dclunitcd. The pairing exists only in the names, and nothing
        /// copies or looks up one from the other.
        /// </summary>
        private string _dclunitcdName;
        private string _dclcurrcdName;
        private string _lvyrlfmodecdName;
        private string _adjmtrmarkcdName;
        private string _etpsexemarkcdName;
        private string _modfmarkcdName;
        private string _secdlawfunitcdName;
        private string _lawfunitcdName;
        private string _cusmexemarkcdName;
        private string _qtycntrmarkcdName;

        /// <summary>
        /// Kept apart from gdsseqno, and the class never compares them, so duplicates or mismatches
        /// pass through unchanged.
        /// </summary>
        public string seqNo
        {
            get
            {
                return this._seqNo;
            }
            set
            {
                this._seqNo = value;
            }
        }

        public string gdsseqno
        {
            get
            {
                return this._gdsseqno;
            }
            set
            {
                this._gdsseqno = value;
            }
        }

        public string gdsmtno
        {
            get
            {
                return this._gdsmtno;
            }
            set
            {
                this._gdsmtno = value;
            }
        }

        public string gdecd
        {
            get
            {
                return this._gdecd;
            }
            set
            {
                this._gdecd = value;
            }
        }

        public string cusmexemarkcd
        {
            get
            {
                return this._cusmexemarkcd;
            }
            set
            {
                this._cusmexemarkcd = value;
            }
        }

        public string etpsexemarkcd
        {
            get
            {
                return this._etpsexemarkcd;
            }
            set
            {
                this._etpsexemarkcd = value;
            }
        }

        public string gdsnm
        {
            get
            {
                return this._gdsnm;
            }
            set
            {
                this._gdsnm = value;
            }
        }

        public string endprdgdsspcfmodeldesc
        {
            get
            {
                return this._endprdgdsspcfmodeldesc;
            }
            set
            {
                this._endprdgdsspcfmodeldesc = value;
            }
        }

        /// <summary>
        /// Assigning a new unit code here does not refresh dclunitcdName, so a caller that changes
        /// one must also set the other, or the label will describe the old code.
        /// </summary>
        public string dclunitcd
        {
            get
            {
                return this._dclunitcd;
            }
            set
            {
                this._dclunitcd = value;
            }
        }

        public string lawfunitcd
        {
            get
            {
                return this._lawfunitcd;
            }
            set
            {
                this._lawfunitcd = value;
            }
        }

        public string secdlawfunitcd
        {
            get
            {
                return this._secdlawfunitcd;
            }
            set
            {
                this._secdlawfunitcd = value;
            }
        }

        /// <summary>
        /// A caller needing a number must parse this text, and with decimal.Parse the result
        /// depends on the current culture, so "1,5" may read as 1.5 or as 15.
        /// </summary>
        public string dcluprcamt
        {
            get
            {
                return this._dcluprcamt;
            }
            set
            {
                this._dcluprcamt = value;
            }
        }

        public string dclcurrcd
        {
            get
            {
                return this._dclcurrcd;
            }
            set
            {
                this._dclcurrcd = value;
            }
        }

        /// <summary>
        /// A line total has to be derived outside this class, for example by parsing dcluprcamt
        /// "2.5" and dclqty "4" to get 10. An empty or null string fails such parsing.
        /// </summary>
        public string dclqty
        {
            get
            {
                return this._dclqty;
            }
            set
            {
                this._dclqty = value;
            }
        }

        public string vclrpridinitqty
        {
            get
            {
                return this._vclrpridinitqty;
            }
            set
            {
                this._vclrpridinitqty = value;
            }
        }

        public string adjmtrmarkcd
        {
            get
            {
                return this._adjmtrmarkcd;
            }
            set
            {
                this._adjmtrmarkcd = value;
            }
        }

        public string modfmarkcd
        {
            get
            {
                return this._modfmarkcd;
            }
            set
            {
                this._modfmarkcd = value;
            }
        }

        public string qtycntrmarkcd
        {
            get
            {
                return this._qtycntrmarkcd;
            }
            set
            {
                this._qtycntrmarkcd = value;
            }
        }

        public string lvyrlfmodecd
        {
            get
            {
                return this._lvyrlfmodecd;
            }
            set
            {
                this._lvyrlfmodecd = value;
            }
        }

        /// <summary>
        /// Stored independently of dclqty and vclrpridinitqty, and no relation among the three
        /// quantities is enforced here.
        /// </summary>
        public string apprmaxsurpqty
        {
            get
            {
                return this._apprmaxsurpqty;
            }
            set
            {
                this._apprmaxsurpqty = value;
            }
        }

        public string indbtime
        {
            get
            {
                return this._indbtime;
            }
            set
            {
                this._indbtime = value;
            }
        }


        /// <summary>
        /// The label for dclunitcd may be null even when the code is set, so a display that reads
        /// only this property can show nothing for a code that is present.
        /// </summary>
        public string dclunitcdName
        {
            get
            {
                return this._dclunitcdName;
            }
            set
            {
                this._dclunitcdName = value;
            }
        }

        /// <summary>
        /// Follows the same pattern for the currency code: set it together with dclcurrcd to keep
        /// the two consistent.
        /// </summary>
        public string dclcurrcdName
        {
            get
            {
                return this._dclcurrcdName;
            }
            set
            {
                this._dclcurrcdName = value;
            }
        }

        public string lvyrlfmodecdName
        {
            get
            {
                return this._lvyrlfmodecdName;
            }
            set
            {
                this._lvyrlfmodecdName = value;
            }
        }

        public string adjmtrmarkcdName
        {
            get
            {
                return this._adjmtrmarkcdName;
            }
            set
            {
                this._adjmtrmarkcdName = value;
            }
        }

        public string etpsexemarkcdName
        {
            get
            {
                return this._etpsexemarkcdName;
            }
            set
            {
                this._etpsexemarkcdName = value;
            }
        }

        public string modfmarkcdName
        {
            get
            {
                return this._modfmarkcdName;
            }
            set
            {
                this._modfmarkcdName = value;
            }
        }

        public string secdlawfunitcdName
        {
            get
            {
                return this._secdlawfunitcdName;
            }
            set
            {
                this._secdlawfunitcdName = value;
            }
        }

        public string lawfunitcdName
        {
            get
            {
                return this._lawfunitcdName;
            }
            set
            {
                this._lawfunitcdName = value;
            }
        }

        public string cusmexemarkcdName
        {
            get
            {
                return this._cusmexemarkcdName;
            }
            set
            {
                this._cusmexemarkcdName = value;
            }
        }

        /// <summary>
        /// The last label in the set, and like every Name property here it is an unchecked
        /// pass-through, independent of the code it labels.
        /// </summary>
        public string qtycntrmarkcdName
        {
            get
            {
                return this._qtycntrmarkcdName;
            }
            set
            {
                this._qtycntrmarkcdName = value;
            }
        }
    }
}
