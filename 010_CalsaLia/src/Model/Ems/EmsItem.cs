/*
 * Holds the header fields of one account book as mutable strings, with no logic beyond storing and
 * returning what is assigned. Company identity appears twice, once for the trading party and once
 * for the owner, each as a code, a tradeSccd/ownerSccd value and a name, and nothing ties the two
 * sets together. Type, declaration kind, execution mark and status each have a separate Name
 * property carrying the readable label, filled independently of the code. Dates are plain text, so
 * ordering or comparing them is left to whoever reads the object.
 */
namespace CalsaLia.Model.Ems
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so every property reads null until it is
    /// assigned.
    /// </summary>
    public partial class EmsItem
    {
        /// <summary>
        /// Each field backs exactly one property and is touched nowhere else.
        /// </summary>
        private string _seqNo;
        private string _emsNo;
        private string _documentNo;
        private string _tradeCode;
        private string _tradeSccd;
        private string _tradeName;
        private string _ownerCode;
        private string _ownerSccd;
        private string _ownerName;
        private string _emsType;
        private string _declareType;
        /// <summary>
        /// Both dates are held as text with no enforced format, so comparing them as strings gives
        /// date order only when both use the same zero-padded, year-first layout.
        /// </summary>
        private string _endDate;
        private string _emsApprNo;
        private string _declareDate;
        private string _exeMark;
        /// <summary>
        /// status and statusName are independent, so changing the code leaves the old label in
        /// place until the label is set as well.
        /// </summary>
        private string _status;
        private string _statusName;
        private string _emsTypeName;
        private string _declareTypeName;
        private string _exeMarkName;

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

        /// <summary>
        /// No format or uniqueness check applies here, so two instances may share the same emsNo.
        /// </summary>
        public string emsNo
        {
            get
            {
                return this._emsNo;
            }
            set
            {
                this._emsNo = value;
            }
        }

        public string documentNo
        {
            get
            {
                return this._documentNo;
            }
            set
            {
                this._documentNo = value;
            }
        }

        /// <summary>
        /// The trading-party values tradeCode, tradeSccd and tradeName are not checked against the
        /// owner values, so the same company may appear in both or the two may differ.
        /// </summary>
        public string tradeCode
        {
            get
            {
                return this._tradeCode;
            }
            set
            {
                this._tradeCode = value;
            }
        }

        public string tradeSccd
        {
            get
            {
                return this._tradeSccd;
            }
            set
            {
                this._tradeSccd = value;
            }
        }

        public string tradeName
        {
            get
            {
                return this._tradeName;
            }
            set
            {
                this._tradeName = value;
            }
        }

        public string ownerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            {
                this._ownerCode = value;
            }
        }

        public string ownerSccd
        {
            get
            {
                return this._ownerSccd;
            }
            set
            {
                this._ownerSccd = value;
            }
        }

        public string ownerName
        {
            get
            {
                return this._ownerName;
            }
            set
            {
                this._ownerName = value;
            }
        }

        /// <summary>
        /// This code's readable text lives in emsTypeName, and the class never derives one from the
        /// other.
        /// </summary>
        public string emsType
        {
            get
            {
                return this._emsType;
            }
            set
            {
                this._emsType = value;
            }
        }

        public string declareType
        {
            get
            {
                return this._declareType;
            }
            set
            {
                this._declareType = value;
            }
        }

        public string endDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }

        public string emsApprNo
        {
            get
            {
                return this._emsApprNo;
            }
            set
            {
                this._emsApprNo = value;
            }
        }

        public string declareDate
        {
            get
            {
                return this._declareDate;
            }
            set
            {
                this._declareDate = value;
            }
        }

        public string exeMark
        {
            get
            {
                return this._exeMark;
            }
            set
            {
                this._exeMark = value;
            }
        }

        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        public string statusName
        {
            get
            {
                return this._statusName;
            }
            set
            {
                this._statusName = value;
            }
        }

        public string emsTypeName
        {
            get
            {
                return this._emsTypeName;
            }
            set
            {
                this._emsTypeName = value;
            }
        }

        public string declareTypeName
        {
            get
            {
                return this._declareTypeName;
            }
            set
            {
                this._declareTypeName = value;
            }
        }

        /// <summary>
        /// The last of the labels, following the same unchecked pass-through as exeMark.
        /// </summary>
        public string exeMarkName
        {
            get
            {
                return this._exeMarkName;
            }
            set
            {
                this._exeMarkName = value;
            }
        }
    }
}
