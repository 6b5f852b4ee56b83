/*
 * Holds one goods line of the inventory declaration as a flat set of string properties, with no
 * logic beyond storing and returning each value. Properties tagged Column map to the line's stored
 * columns. The ExportExcel tags decide which of them reach the spreadsheet and under what header
 * text; ID, usdStatTotalAmt, addTime and passportUsedQty are stored but never exported. Coded
 * values such as units, country, currency, use and levy mode appear twice, once as the raw code
 * and once as a separate Name property, and nothing here keeps the two in step. No property
 * converts or checks its value, so callers own all parsing and validation.
 */
namespace MainProduct.Model
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Derives from SqliteModelBase and overrides nothing from it. Any table behaviour therefore
    /// comes from that base and from the attributes read off the properties below.
    /// </summary>
    public partial class t_evritro_EmsInvtExtJK : SqliteModelBase
    {
        /// <summary>
        /// No field has an initializer and the constructor sets nothing, so a freshly built line
        /// reads null, not an empty string, from every property.
        /// </summary>
        private string _id;
        private string _seqNo;
        private string _gdsSeqno;
        private string _putrecSeqno;
        private string _gdsMtno;
        private string _gdecd;
        private string _gdsNm;
        private string _gdsSpcfModelDesc;
        /// <summary>
        /// Field order differs from property order and carries no meaning here, because the Column
        /// and ExportExcel attributes sit on the properties, not on these fields.
        /// </summary>
        private string _addTime;
        private string _passportUsedQty;
        /// <summary>
        /// Each code and its Name partner live in separate fields, for example _dclUnitcd and
        /// _dclUnitcdName, so setting one never updates the other.
        /// </summary>
        private string _dclUnitcd;
        /// <summary>
        /// Amounts, quantities and weights are kept as text. A value such as "12.50" is returned
        /// exactly as set, with no rounding, culture formatting or range check, so any sum or
        /// comparison must parse it first.
        /// </summary>
        private string _usdStatTotalAmt;
        private string _lawfUnitcd;
        private string _natcd;
        private string _dclUprcAmt;
        private string _dclTotalAmt;
        private string _dclCurrcd;
        private string _lawfQty;
        private string _dclQty;
        private string _useCd;
        private string _lvyrlfModecd;
        private string _entryGdsSeqno;
        private string _modfMarkcd;
        private string _netWt;
        private string _dclCurrcdName;
        private string _dclUnitcdName;
        private string _lawfUnitcdName;
        private string _natcdName;
        private string _useCdName;
        private string _lvyrlfModecdName;
        private string _applyTbSeqno;
        private string _wtSfVal;
        private string _secdLawfUnitcdName;
        private string _secdLawfQty;
        private string _fstSfVal;
        private string _secdSfVal;
        private string _grossWt;
        private string _ucnsVerno;
        private string _clyMarkcdName;
        private string _param3;

        /// <summary>
        /// Takes no arguments and fills nothing, so a line is built empty and then filled property
        /// by property; nothing here enforces that any value is present.
        /// </summary>
        public t_evritro_EmsInvtExtJK()
        {
        }

        /// <summary>
        /// Stored but has no ExportExcel tag, so it stays out of the spreadsheet. The class neither
        /// generates nor checks it, so uniqueness depends entirely on whoever sets it.
        /// </summary>
        [Column]
        public string ID
        {
            // NoInlining makes the JIT emit a real call for every get and set rather than folding
            // the field access into the caller. Every accessor in the class carries the same mark,
            // and a new property would match the rest only if it does too.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// The first ExportExcel argument is the header text. The second argument is the same for
        /// every exported property in this class, so it distinguishes none of them.
        /// </summary>
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _seqNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _seqNo = value;
            }
        }

        /// <summary>
        /// Held as text like every other field, so sorting lines by this value as strings puts "10"
        /// ahead of "2". Parse it to a number first where line order matters.
        /// </summary>
        [Column]
        [ExportExcel("序号", 1)]
        public string gdsSeqno
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _gdsSeqno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _gdsSeqno = value;
            }
        }

        /// <summary>
        /// Kept independent of entryGdsSeqno and applyTbSeqno; the class links none of these
        /// sequence numbers to one another.
        /// </summary>
        [Column]
        [ExportExcel("备案序号", 1)]
        public string putrecSeqno
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _putrecSeqno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _putrecSeqno = value;
            }
        }

        [Column]
        [ExportExcel("商品料号", 1)]
        public string gdsMtno
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _gdsMtno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _gdsMtno = value;
            }
        }

        /// <summary>
        /// Stored verbatim, and because the field is a string, a code with leading zeros keeps them
        /// through storage and export.
        /// </summary>
        [Column]
        [ExportExcel("商品编码", 1)]
        public string gdecd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _gdecd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _gdecd = value;
            }
        }

        [Column]
        [ExportExcel("商品名称", 1)]
        public string gdsNm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _gdsNm;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _gdsNm = value;
            }
        }

        [Column]
        [ExportExcel("规格型号", 1)]
        public string gdsSpcfModelDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _gdsSpcfModelDesc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _gdsSpcfModelDesc = value;
            }
        }

        /// <summary>
        /// Shares its header text with dclUnitcdName. Likewise lawfUnitcd, natcd, useCd and
        /// lvyrlfModecd share theirs with their Name partners, so an export holding both shows two
        /// columns under one heading. A header edit here affects only this property, not its
        /// partner.
        /// </summary>
        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclUnitcd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclUnitcd = value;
            }
        }

        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfUnitcd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _lawfUnitcd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _lawfUnitcd = value;
            }
        }

        [Column]
        [ExportExcel("原产国(地区)", 1)]
        public string natcd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _natcd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _natcd = value;
            }
        }

        /// <summary>
        /// Unit price, total and quantity are independent strings, and nothing here checks that
        /// dclUprcAmt times dclQty equals dclTotalAmt. A line with price "2.5", quantity "4" and
        /// total "9" is held exactly as given.
        /// </summary>
        [Column]
        [ExportExcel("企业申报单价", 1)]
        public string dclUprcAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclUprcAmt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclUprcAmt = value;
            }
        }

        [Column]
        [ExportExcel("企业申报总价", 1)]
        public string dclTotalAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclTotalAmt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclTotalAmt = value;
            }
        }

        /// <summary>
        /// Stored but not exported. Like the declared amounts it is plain text, and the class
        /// derives it from neither dclTotalAmt nor dclCurrcd.
        /// </summary>
        [Column]
        public string usdStatTotalAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _usdStatTotalAmt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _usdStatTotalAmt = value;
            }
        }

        /// <summary>
        /// Unlike the other code and Name pairs, this code and dclCurrcdName carry different header
        /// texts, currency and declared currency, so their exported columns can be told apart by
        /// heading.
        /// </summary>
        [Column]
        [ExportExcel("币制", 1)]
        public string dclCurrcd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclCurrcd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclCurrcd = value;
            }
        }

        /// <summary>
        /// The legal quantity is kept apart from dclQty. When the legal unit differs from the
        /// declared unit, neither quantity is converted into the other here.
        /// </summary>
        [Column]
        [ExportExcel("法定数量", 1)]
        public string lawfQty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _lawfQty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _lawfQty = value;
            }
        }

        [Column]
        [ExportExcel("申报数量", 1)]
        public string dclQty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclQty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclQty = value;
            }
        }

        [Column]
        [ExportExcel("用途代码", 1)]
        public string useCd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _useCd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _useCd = value;
            }
        }

        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfModecd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _lvyrlfModecd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _lvyrlfModecd = value;
            }
        }

        [Column]
        [ExportExcel("报关单商品序号", 1)]
        public string entryGdsSeqno
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _entryGdsSeqno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _entryGdsSeqno = value;
            }
        }

        /// <summary>
        /// Stored only, never exported. The class never fills it, so a line carries a time only if
        /// the caller sets one, in whatever text format that caller wrote.
        /// </summary>
        [Column]
        public string addTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _addTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _addTime = value;
            }
        }

        /// <summary>
        /// Stored only, not exported. It is held as text and never compared with dclQty or lawfQty
        /// here.
        /// </summary>
        [Column]
        public string passportUsedQty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _passportUsedQty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _passportUsedQty = value;
            }
        }

        /// <summary>
        /// Exported as the raw code with no Name partner, so the sheet shows the code itself rather
        /// than a description.
        /// </summary>
        [Column]
        [ExportExcel("修改标志", 1)]
        public string modfMarkcd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _modfMarkcd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _modfMarkcd = value;
            }
        }

        /// <summary>
        /// Name partners like this one sit in their own columns. A changed code leaves its old name
        /// in place until the caller resets it too.
        /// </summary>
        [Column]
        [ExportExcel("申报币制", 1)]
        public string dclCurrcdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclCurrcdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclCurrcdName = value;
            }
        }

        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dclUnitcdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dclUnitcdName = value;
            }
        }

        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfUnitcdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _lawfUnitcdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _lawfUnitcdName = value;
            }
        }

        [Column]
        [ExportExcel("原产国(地区)", 1)]
        public string natcdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _natcdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _natcdName = value;
            }
        }

        [Column]
        [ExportExcel("用途代码", 1)]
        public string useCdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _useCdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _useCdName = value;
            }
        }

        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfModecdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _lvyrlfModecdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _lvyrlfModecdName = value;
            }
        }

        [Column]
        [ExportExcel("流转申报表序号", 1)]
        public string applyTbSeqno
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _applyTbSeqno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _applyTbSeqno = value;
            }
        }

        /// <summary>
        /// The second legal unit exists only as a Name, with no code property beside it, so only
        /// its display text is stored and exported.
        /// </summary>
        [Column]
        [ExportExcel("法定第二计量单位", 1)]
        public string secdLawfUnitcdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _secdLawfUnitcdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _secdLawfUnitcdName = value;
            }
        }

        /// <summary>
        /// Exported whether or not secdLawfUnitcdName is set. A value never assigned stays null
        /// rather than becoming "0".
        /// </summary>
        [Column]
        [ExportExcel("第二法定数量", 1)]
        public string secdLawfQty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _secdLawfQty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _secdLawfQty = value;
            }
        }

        /// <summary>
        /// The three ratio factors are plain strings, and nothing here relates them to the weights
        /// or quantities. A factor of "0" or an empty string is held exactly as given.
        /// </summary>
        [Column]
        [ExportExcel("重量比例因子", 1)]
        public string wtSfVal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _wtSfVal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _wtSfVal = value;
            }
        }

        [Column]
        [ExportExcel("第一比例因子", 1)]
        public string fstSfVal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fstSfVal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fstSfVal = value;
            }
        }

        [Column]
        [ExportExcel("第二比例因子", 1)]
        public string secdSfVal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _secdSfVal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _secdSfVal = value;
            }
        }

        /// <summary>
        /// Gross and net weight are independent values; nothing here keeps netWt at or below
        /// grossWt, or parses either one.
        /// </summary>
        [Column]
        [ExportExcel("毛重", 1)]
        public string grossWt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _grossWt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _grossWt = value;
            }
        }

        [Column]
        [ExportExcel("净重", 1)]
        public string netWt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _netWt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _netWt = value;
            }
        }

        /// <summary>
        /// Exported as text, so a version such as "0001" keeps its leading zeros instead of
        /// becoming 1.
        /// </summary>
        [Column]
        [ExportExcel("单耗版本号", 1)]
        public string ucnsVerno
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ucnsVerno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ucnsVerno = value;
            }
        }

        /// <summary>
        /// Only the Name form of this mark exists in the class, so the underlying code is neither
        /// stored nor exported alongside it.
        /// </summary>
        [Column]
        [ExportExcel("归类标志", 1)]
        public string clyMarkcdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _clyMarkcdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _clyMarkcdName = value;
            }
        }

        /// <summary>
        /// Exported under an automatic record serial header, separate from putrecSeqno. The class
        /// sets neither value from the other, so the two can differ on the same line.
        /// </summary>
        [Column]
        [ExportExcel("自动备案序号", 1)]
        public string param3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _param3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _param3 = value;
            }
        }
    }
}
