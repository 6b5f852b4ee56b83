/*
 * Carries one manual header as a flat set of string values with no behaviour of its own: every
 * private field is exposed through a get/set property that stores and returns the value unchanged.
 * Nothing is parsed, trimmed, validated or derived, so times, counts, ratios and flags go in and
 * come out as whatever text the caller supplied. Any field that is never assigned reads back as
 * null. The properties ending in Name sit beside the code properties they are paired with by name,
 * but no code here links them, so keeping each pair consistent is up to the caller. There is no
 * other shared state and no required call order.
 */
namespace CalsaLia
{
    /// <summary>
    /// Mutable with no locking: each property write is independent, so an instance shared across
    /// threads can show a mix of old and new values. If Json.NET serializes it with default
    /// settings, each public property becomes one key spelled exactly as the property is named.
    /// </summary>
    public partial class EmlHead
    {
        /// <summary>
        /// Backing fields start as null because neither the declarations nor the constructor assign
        /// them. A header created with the parameterless constructor and never filled returns null,
        /// not an empty string, from every property.
        /// </summary>
        private string _seqNo;
        private string _emlNo;
        private string _chgTmsCnt;
        private string _emlType;
        private string _etpsPreentNo;
        private string _dclTypecd;
        private string _masterCuscd;
        private string _bizopEtpsSccd;
        private string _bizopEtpsno;
        private string _bizopEtpsNm;
        private string _rvsngdEtpsSccd;
        private string _rcvgdEtpsno;
        private string _rcvgdEtpsNm;
        private string _rcvgdEtpsDtcd;
        private string _dclEtpsTypecd;
        private string _dclEtpsSccd;
        private string _dclEtpsno;
        private string _dclEtpsNm;
        /// <summary>
        /// _dclTime and the other Time and Date fields are plain strings with no enforced layout.
        /// Comparing or sorting them as text gives the right order only if every writer uses the
        /// same fixed-width format.
        /// </summary>
        private string _dclTime;
        private string _putrecApprTime;
        private string _chgApprTime;
        private string _supvModecd;
        private string _apcretNo;
        private string _impCtrtNo;
        private string _expCtrtNo;
        private string _validDate;
        private string _reduNatrcd;
        private string _produceTypecd;
        private string _impexpPortcd;
        private string _ucnsDclSegcd;
        private string _stndbkBankcd;
        private string _productRatio;
        private string _impCurrcd;
        private string _expCurrcd;
        private string _dclTypeMarkcd;
        private string _emapvStucd;
        private string _stndbkMarkcd;
        private string _pauseImpexpMarkcd;
        private string _pauseChgMarkcd;
        private string _vclrApplyTime;
        private string _vclrDate;
        /// <summary>
        /// Although its name ends in Flag, this field is a string, not a bool, so any text is
        /// accepted and no true/false conversion happens here.
        /// </summary>
        private string _etpsPosesSadjaQuaFlag;
        private string _adtaccMarkcd;
        private string _clcaseMarkcd;
        private string _clcaseDate;
        private string _rcaseMarkcd;
        private string _rcaseDate;
        private string _rcaseNote;
        private string _sceneUrdf;
        private string _inputEtpsNm;
        private string _inputEtpsSccd;
        private string _inputEtpsTypecd;
        private string _rmk;
        private string _inputTime;
        private string _addTime;
        private string _linkMan;
        private string _linkManTel;
        private string _ftimeExp;
        /// <summary>
        /// From here on, the Name fields hold display text kept apart from the coded values above.
        /// Assigning a code never fills, clears or checks the matching Name field.
        /// </summary>
        private string _masterCuscdName;
        private string _dclTypecdName;
        private string _emlTypeName;
        private string _rcvgdEtpsDtcdName;
        private string _dclEtpsTypecdName;
        private string _supvModecdName;
        private string _reduNatrcdName;
        private string _produceTypecdName;
        private string _impexpPortcdName;
        private string _impCurrcdName;
        private string _expCurrcdName;
        private string _ucnsDclSegcdName;
        private string _stndbkBankcdName;
        private string _pauseChgMarkcdName;
        private string _pauseImpexpMarkcdName;
        private string _etpsPosesSadjaQuaFlagName;

        /// <summary>
        /// Leaves every field null. Callers, or a deserializer such as Json.NET that needs a public
        /// parameterless constructor, must assign the properties afterwards.
        /// </summary>
        public EmlHead()
        {
        }

        /// <summary>
        /// The getter returns the stored reference as is, and the setter accepts null or any text.
        /// A missing value is only caught, if at all, by the code that consumes this header.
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

        /// <summary>
        /// The value is stored without trimming or case folding. With ordinary string equality, "
        /// A1" and "a1" are treated as different values.
        /// </summary>
        public string emlNo
        {
            get
            {
                return this._emlNo;
            }
            set
            {
                this._emlNo = value;
            }
        }

        /// <summary>
        /// No number conversion happens on set. A value like "x" is stored without complaint and
        /// fails only where some caller parses it, for example with int.Parse.
        /// </summary>
        public string chgTmsCnt
        {
            get
            {
                return this._chgTmsCnt;
            }
            set
            {
                this._chgTmsCnt = value;
            }
        }

        /// <summary>
        /// Paired by name with emlTypeName near the end of the class. The two are written
        /// separately, so changing this code alone leaves emlTypeName showing the old text.
        /// </summary>
        public string emlType
        {
            get
            {
                return this._emlType;
            }
            set
            {
                this._emlType = value;
            }
        }

        public string etpsPreentNo
        {
            get
            {
                return this._etpsPreentNo;
            }
            set
            {
                this._etpsPreentNo = value;
            }
        }

        public string dclTypecd
        {
            get
            {
                return this._dclTypecd;
            }
            set
            {
                this._dclTypecd = value;
            }
        }

        /// <summary>
        /// Paired by name with masterCuscdName. Neither property reads or updates the other.
        /// </summary>
        public string masterCuscd
        {
            get
            {
                return this._masterCuscd;
            }
            set
            {
                this._masterCuscd = value;
            }
        }

        /// <summary>
        /// This property and the two after it are three separate strings. Nothing checks that they
        /// describe the same party or that all three are present together.
        /// </summary>
        public string bizopEtpsSccd
        {
            get
            {
                return this._bizopEtpsSccd;
            }
            set
            {
                this._bizopEtpsSccd = value;
            }
        }

        public string bizopEtpsno
        {
            get
            {
                return this._bizopEtpsno;
            }
            set
            {
                this._bizopEtpsno = value;
            }
        }

        public string bizopEtpsNm
        {
            get
            {
                return this._bizopEtpsNm;
            }
            set
            {
                this._bizopEtpsNm = value;
            }
        }

        /// <summary>
        /// Property names double as serialized keys under Json.NET's default settings. Changing the
        /// spelling of this or any other property changes the key it is written and read under, and
        /// a key that no longer matches is skipped when reading.
        /// </summary>
        public string rvsngdEtpsSccd
        {
            get
            {
                return this._rvsngdEtpsSccd;
            }
            set
            {
                this._rvsngdEtpsSccd = value;
            }
        }

        public string rcvgdEtpsno
        {
            get
            {
                return this._rcvgdEtpsno;
            }
            set
            {
                this._rcvgdEtpsno = value;
            }
        }

        public string rcvgdEtpsNm
        {
            get
            {
                return this._rcvgdEtpsNm;
            }
            set
            {
                this._rcvgdEtpsNm = value;
            }
        }

        /// <summary>
        /// Paired by name with rcvgdEtpsDtcdName. Setting one leaves the other as it was.
        /// </summary>
        public string rcvgdEtpsDtcd
        {
            get
            {
                return this._rcvgdEtpsDtcd;
            }
            set
            {
                this._rcvgdEtpsDtcd = value;
            }
        }

        public string dclEtpsTypecd
        {
            get
            {
                return this._dclEtpsTypecd;
            }
            set
            {
                this._dclEtpsTypecd = value;
            }
        }

        public string dclEtpsSccd
        {
            get
            {
                return this._dclEtpsSccd;
            }
            set
            {
                this._dclEtpsSccd = value;
            }
        }

        public string dclEtpsno
        {
            get
            {
                return this._dclEtpsno;
            }
            set
            {
                this._dclEtpsno = value;
            }
        }

        public string dclEtpsNm
        {
            get
            {
                return this._dclEtpsNm;
            }
            set
            {
                this._dclEtpsNm = value;
            }
        }

        /// <summary>
        /// Kept as raw text. "2020-1-5" and "2020-01-05" are stored as different strings, and a
        /// text comparison puts "2020-1-5" after "2020-01-05".
        /// </summary>
        public string dclTime
        {
            get
            {
                return this._dclTime;
            }
            set
            {
                this._dclTime = value;
            }
        }

        public string putrecApprTime
        {
            get
            {
                return this._putrecApprTime;
            }
            set
            {
                this._putrecApprTime = value;
            }
        }

        public string chgApprTime
        {
            get
            {
                return this._chgApprTime;
            }
            set
            {
                this._chgApprTime = value;
            }
        }

        /// <summary>
        /// Paired by name with supvModecdName. No lookup fills the name when this code changes.
        /// </summary>
        public string supvModecd
        {
            get
            {
                return this._supvModecd;
            }
            set
            {
                this._supvModecd = value;
            }
        }

        public string apcretNo
        {
            get
            {
                return this._apcretNo;
            }
            set
            {
                this._apcretNo = value;
            }
        }

        public string impCtrtNo
        {
            get
            {
                return this._impCtrtNo;
            }
            set
            {
                this._impCtrtNo = value;
            }
        }

        public string expCtrtNo
        {
            get
            {
                return this._expCtrtNo;
            }
            set
            {
                this._expCtrtNo = value;
            }
        }

        /// <summary>
        /// Stored as text with no range or format check. An impossible date is held as readily as a
        /// valid one.
        /// </summary>
        public string validDate
        {
            get
            {
                return this._validDate;
            }
            set
            {
                this._validDate = value;
            }
        }

        public string reduNatrcd
        {
            get
            {
                return this._reduNatrcd;
            }
            set
            {
                this._reduNatrcd = value;
            }
        }

        /// <summary>
        /// Paired by name with produceTypecdName. The two values are set separately.
        /// </summary>
        public string produceTypecd
        {
            get
            {
                return this._produceTypecd;
            }
            set
            {
                this._produceTypecd = value;
            }
        }

        /// <summary>
        /// Paired by name with impexpPortcdName. Neither value is derived from the other.
        /// </summary>
        public string impexpPortcd
        {
            get
            {
                return this._impexpPortcd;
            }
            set
            {
                this._impexpPortcd = value;
            }
        }

        public string ucnsDclSegcd
        {
            get
            {
                return this._ucnsDclSegcd;
            }
            set
            {
                this._ucnsDclSegcd = value;
            }
        }

        public string stndbkBankcd
        {
            get
            {
                return this._stndbkBankcd;
            }
            set
            {
                this._stndbkBankcd = value;
            }
        }

        /// <summary>
        /// Stored as text, so no rounding or range is applied. "0.5" and ".50" stay distinct
        /// strings even though they parse to the same number.
        /// </summary>
        public string productRatio
        {
            get
            {
                return this._productRatio;
            }
            set
            {
                this._productRatio = value;
            }
        }

        /// <summary>
        /// Paired by name with impCurrcdName, just as expCurrcd below is paired with expCurrcdName.
        /// All four are written separately.
        /// </summary>
        public string impCurrcd
        {
            get
            {
                return this._impCurrcd;
            }
            set
            {
                this._impCurrcd = value;
            }
        }

        public string expCurrcd
        {
            get
            {
                return this._expCurrcd;
            }
            set
            {
                this._expCurrcd = value;
            }
        }

        public string dclTypeMarkcd
        {
            get
            {
                return this._dclTypeMarkcd;
            }
            set
            {
                this._dclTypeMarkcd = value;
            }
        }

        /// <summary>
        /// Unlike most coded properties here, this one has no Name companion in the class. Any
        /// display text for it must come from outside this header.
        /// </summary>
        public string emapvStucd
        {
            get
            {
                return this._emapvStucd;
            }
            set
            {
                this._emapvStucd = value;
            }
        }

        public string stndbkMarkcd
        {
            get
            {
                return this._stndbkMarkcd;
            }
            set
            {
                this._stndbkMarkcd = value;
            }
        }

        /// <summary>
        /// Paired by name with pauseImpexpMarkcdName, just as pauseChgMarkcd below is paired with
        /// pauseChgMarkcdName. Each value is set on its own.
        /// </summary>
        public string pauseImpexpMarkcd
        {
            get
            {
                return this._pauseImpexpMarkcd;
            }
            set
            {
                this._pauseImpexpMarkcd = value;
            }
        }

        public string pauseChgMarkcd
        {
            get
            {
                return this._pauseChgMarkcd;
            }
            set
            {
                this._pauseChgMarkcd = value;
            }
        }

        public string vclrApplyTime
        {
            get
            {
                return this._vclrApplyTime;
            }
            set
            {
                this._vclrApplyTime = value;
            }
        }

        public string vclrDate
        {
            get
            {
                return this._vclrDate;
            }
            set
            {
                this._vclrDate = value;
            }
        }

        /// <summary>
        /// Paired by name with etpsPosesSadjaQuaFlagName. Its value is a string, so no boolean
        /// meaning is enforced on what is stored.
        /// </summary>
        public string etpsPosesSadjaQuaFlag
        {
            get
            {
                return this._etpsPosesSadjaQuaFlag;
            }
            set
            {
                this._etpsPosesSadjaQuaFlag = value;
            }
        }

        public string adtaccMarkcd
        {
            get
            {
                return this._adtaccMarkcd;
            }
            set
            {
                this._adtaccMarkcd = value;
            }
        }

        public string clcaseMarkcd
        {
            get
            {
                return this._clcaseMarkcd;
            }
            set
            {
                this._clcaseMarkcd = value;
            }
        }

        public string clcaseDate
        {
            get
            {
                return this._clcaseDate;
            }
            set
            {
                this._clcaseDate = value;
            }
        }

        public string rcaseMarkcd
        {
            get
            {
                return this._rcaseMarkcd;
            }
            set
            {
                this._rcaseMarkcd = value;
            }
        }

        public string rcaseDate
        {
            get
            {
                return this._rcaseDate;
            }
            set
            {
                this._rcaseDate = value;
            }
        }

        /// <summary>
        /// Free text with no length limit or sanitising applied here. Any limit imposed by a
        /// receiver has to be enforced before or after this object holds the value.
        /// </summary>
        public string rcaseNote
        {
            get
            {
                return this._rcaseNote;
            }
            set
            {
                this._rcaseNote = value;
            }
        }

        /// <summary>
        /// Stored and returned unchanged, like every other property.
        /// </summary>
        public string sceneUrdf
        {
            get
            {
                return this._sceneUrdf;
            }
            set
            {
                this._sceneUrdf = value;
            }
        }

        public string inputEtpsNm
        {
            get
            {
                return this._inputEtpsNm;
            }
            set
            {
                this._inputEtpsNm = value;
            }
        }

        public string inputEtpsSccd
        {
            get
            {
                return this._inputEtpsSccd;
            }
            set
            {
                this._inputEtpsSccd = value;
            }
        }

        /// <summary>
        /// This property and the two before it are independent strings. Nothing requires them to be
        /// set together.
        /// </summary>
        public string inputEtpsTypecd
        {
            get
            {
                return this._inputEtpsTypecd;
            }
            set
            {
                this._inputEtpsTypecd = value;
            }
        }

        /// <summary>
        /// Free text stored unchanged. Line breaks or quotes are kept as entered and only escaped
        /// if a serializer does so when writing.
        /// </summary>
        public string rmk
        {
            get
            {
                return this._rmk;
            }
            set
            {
                this._rmk = value;
            }
        }

        public string inputTime
        {
            get
            {
                return this._inputTime;
            }
            set
            {
                this._inputTime = value;
            }
        }

        public string addTime
        {
            get
            {
                return this._addTime;
            }
            set
            {
                this._addTime = value;
            }
        }

        /// <summary>
        /// No format check here or on linkManTel. A phone value keeps whatever spaces, dashes or
        /// letters were entered.
        /// </summary>
        public string linkMan
        {
            get
            {
                return this._linkMan;
            }
            set
            {
                this._linkMan = value;
            }
        }

        public string linkManTel
        {
            get
            {
                return this._linkManTel;
            }
            set
            {
                this._linkManTel = value;
            }
        }

        public string ftimeExp
        {
            get
            {
                return this._ftimeExp;
            }
            set
            {
                this._ftimeExp = value;
            }
        }

        /// <summary>
        /// First of the display-name properties. None of them is computed from its code, so each
        /// holds whatever was last assigned, which may be null even when the matching code is set.
        /// </summary>
        public string masterCuscdName
        {
            get
            {
                return this._masterCuscdName;
            }
            set
            {
                this._masterCuscdName = value;
            }
        }

        /// <summary>
        /// Holds display text for dclTypecd only if a caller copies it in. Reading it never
        /// triggers a lookup.
        /// </summary>
        public string dclTypecdName
        {
            get
            {
                return this._dclTypecdName;
            }
            set
            {
                this._dclTypecdName = value;
            }
        }

        public string emlTypeName
        {
            get
            {
                return this._emlTypeName;
            }
            set
            {
                this._emlTypeName = value;
            }
        }

        public string rcvgdEtpsDtcdName
        {
            get
            {
                return this._rcvgdEtpsDtcdName;
            }
            set
            {
                this._rcvgdEtpsDtcdName = value;
            }
        }

        public string dclEtpsTypecdName
        {
            get
            {
                return this._dclEtpsTypecdName;
            }
            set
            {
                this._dclEtpsTypecdName = value;
            }
        }

        public string supvModecdName
        {
            get
            {
                return this._supvModecdName;
            }
            set
            {
                this._supvModecdName = value;
            }
        }

        public string reduNatrcdName
        {
            get
            {
                return this._reduNatrcdName;
            }
            set
            {
                this._reduNatrcdName = value;
            }
        }

        public string produceTypecdName
        {
            get
            {
                return this._produceTypecdName;
            }
            set
            {
                // Display text for produceTypecd. It can be stale after that code is reassigned.
                this._produceTypecdName = value;
            }
        }

        public string impexpPortcdName
        {
            get
            {
                return this._impexpPortcdName;
            }
            set
            {
                this._impexpPortcdName = value;
            }
        }

        public string impCurrcdName
        {
            get
            {
                return this._impCurrcdName;
            }
            set
            {
                this._impCurrcdName = value;
            }
        }

        public string expCurrcdName
        {
            get
            {
                return this._expCurrcdName;
            }
            set
            {
                this._expCurrcdName = value;
            }
        }

        /// <summary>
        /// Display text for ucnsDclSegcd, set separately from the code.
        /// </summary>
        public string ucnsDclSegcdName
        {
            get
            {
                return this._ucnsDclSegcdName;
            }
            set
            {
                this._ucnsDclSegcdName = value;
            }
        }

        public string stndbkBankcdName
        {
            get
            {
                return this._stndbkBankcdName;
            }
            set
            {
                this._stndbkBankcdName = value;
            }
        }

        public string pauseChgMarkcdName
        {
            get
            {
                return this._pauseChgMarkcdName;
            }
            set
            {
                this._pauseChgMarkcdName = value;
            }
        }

        public string pauseImpexpMarkcdName
        {
            get
            {
                return this._pauseImpexpMarkcdName;
            }
            set
            {
                this._pauseImpexpMarkcdName = value;
            }
        }

        /// <summary>
        /// Last display-name property. Like the others, it is plain storage, and reading it never
        /// looks up etpsPosesSadjaQuaFlag.
        /// </summary>
        public string etpsPosesSadjaQuaFlagName
        {
            get
            {
                return this._etpsPosesSadjaQuaFlagName;
            }
            set
            {
                this._etpsPosesSadjaQuaFlagName = value;
            }
        }
    }
}
