/*
 * Holds one goods line of a bonded inventory list as a flat set of text properties, with no logic
 * of its own. Every property carries [Column], which marks it for storage through the SQLite layer
 * that SqliteModelBase belongs to. Most properties also carry ExportExcel, which gives the Chinese
 * title and the left alignment used when the line is written to a spreadsheet. Several codes are
 * kept twice, once as the raw code and once as a display name, and the two are set and stored
 * independently. Nothing links the fields, so callers must keep totals, quantities, units and
 * names consistent themselves.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// Every backing field starts as null, so a new instance has no values until a query or a
    /// caller sets them. The accessors only read and write the field, with no trimming, validation
    /// or conversion.
    /// </summary>
    public partial class t_evritro_ZcEmsInvtExtJK : SqliteModelBase
    {
        /// <summary>
        /// All fields are strings, even amounts, quantities, weights and scale factors. Numbers
        /// keep the text form they were read or entered in, and any sum or comparison must parse
        /// them first. Null and empty strings are stored as they come.
        /// </summary>
        private string _ID;
        private string _seqNo;
        private string _gdsSeqno;
        private string _putrecSeqno;
        private string _gdsMtno;
        private string _gdecd;
        private string _gdsNm;
        private string _gdsSpcfModelDesc;
        private string _dclUnitcd;
        private string _lawfUnitcd;
        private string _natcd;
        private string _dclUprcAmt;
        private string _dclTotalAmt;
        private string _usdStatTotalAmt;
        private string _dclCurrcd;
        private string _lawfQty;
        private string _dclQty;
        private string _useCd;
        private string _lvyrlfModecd;
        private string _entryGdsSeqno;
        private string _addTime;
        private string _passportUsedQty;
        private string _modfMarkcd;
        private string _dclCurrcdName;
        private string _dclUnitcdName;
        private string _lawfUnitcdName;
        private string _natcdName;
        private string _useCdName;
        private string _lvyrlfModecdName;
        private string _applyTbSeqno;
        private string _secdLawfUnitcdName;
        private string _secdLawfQty;
        private string _wtSfVal;
        private string _fstSfVal;
        private string _secdSfVal;
        private string _grossWt;
        private string _netWt;
        private string _ucnsVerno;
        private string _clyMarkcdName;
        private string _param3;
        /// <summary>
        /// Has [Column] but no ExportExcel, so it is stored but never given a spreadsheet title.
        /// The same holds for usdStatTotalAmt, addTime and passportUsedQty.
        /// </summary>
        [Column]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        /// <summary>
        /// Attribute order differs between properties: [Column] comes first here, and ExportExcel
        /// comes first on gdsSeqno. C# gives that order no meaning, so either order works when a
        /// property is added.
        /// </summary>
        [Column]
        [ExportExcel("预录入统一编号", ExcelHelperTextJustify.Left)]
        public string seqNo
        {
            get
            {
                return _seqNo;
            }
            set
            {
                _seqNo = value;
            }
        }
        /// <summary>
        /// Held as text, so sorting lines by this value compares characters. For example, "10"
        /// sorts before "9" unless the values are parsed as numbers first.
        /// </summary>
        [ExportExcel("序号", ExcelHelperTextJustify.Left)]
        [Column]
        public string gdsSeqno
        {
            get
            {
                return _gdsSeqno;
            }
            set
            {
                _gdsSeqno = value;
            }
        }
        [ExportExcel("备案序号", ExcelHelperTextJustify.Left)]
        [Column]
        public string putrecSeqno
        {
            get
            {
                return _putrecSeqno;
            }
            set
            {
                _putrecSeqno = value;
            }
        }
        [Column]
        [ExportExcel("商品料号", ExcelHelperTextJustify.Left)]
        public string gdsMtno
        {
            get
            {
                return _gdsMtno;
            }
            set
            {
                _gdsMtno = value;
            }
        }
        [ExportExcel("商品编码", ExcelHelperTextJustify.Left)]
        [Column]
        public string gdecd
        {
            get
            {
                return _gdecd;
            }
            set
            {
                _gdecd = value;
            }
        }
        [Column]
        [ExportExcel("商品名称", ExcelHelperTextJustify.Left)]
        public string gdsNm
        {
            get
            {
                return _gdsNm;
            }
            set
            {
                _gdsNm = value;
            }
        }
        [ExportExcel("规格型号", ExcelHelperTextJustify.Left)]
        [Column]
        public string gdsSpcfModelDesc
        {
            get
            {
                return _gdsSpcfModelDesc;
            }
            set
            {
                _gdsSpcfModelDesc = value;
            }
        }
        /// <summary>
        /// Raw unit code. Its display name sits in dclUnitcdName, which carries the identical
        /// ExportExcel title, so the two cannot be told apart by title alone.
        /// </summary>
        [Column]
        [ExportExcel("申报计量单位", ExcelHelperTextJustify.Left)]
        public string dclUnitcd
        {
            get
            {
                return _dclUnitcd;
            }
            set
            {
                _dclUnitcd = value;
            }
        }
        /// <summary>
        /// Shares its ExportExcel title with lawfUnitcdName in the same way. natcd, useCd and
        /// lvyrlfModecd likewise share titles with their Name counterparts.
        /// </summary>
        [ExportExcel("法定计量单位", ExcelHelperTextJustify.Left)]
        [Column]
        public string lawfUnitcd
        {
            get
            {
                return _lawfUnitcd;
            }
            set
            {
                _lawfUnitcd = value;
            }
        }
        [Column]
        [ExportExcel("原产国(地区)", ExcelHelperTextJustify.Left)]
        public string natcd
        {
            get
            {
                return _natcd;
            }
            set
            {
                _natcd = value;
            }
        }
        /// <summary>
        /// The unit price and dclTotalAmt are stored independently, and nothing here recomputes the
        /// total from price times dclQty. For example, price "2.5" and quantity "4" give total "10"
        /// only if the caller writes it.
        /// </summary>
        [Column]
        [ExportExcel("企业申报单价", ExcelHelperTextJustify.Left)]
        public string dclUprcAmt
        {
            get
            {
                return _dclUprcAmt;
            }
            set
            {
                _dclUprcAmt = value;
            }
        }
        [Column]
        [ExportExcel("企业申报总价", ExcelHelperTextJustify.Left)]
        public string dclTotalAmt
        {
            get
            {
                return _dclTotalAmt;
            }
            set
            {
                _dclTotalAmt = value;
            }
        }
        /// <summary>
        /// Kept in the table, but it has no ExportExcel title, so it is not part of the spreadsheet
        /// columns.
        /// </summary>
        [Column]
        public string usdStatTotalAmt
        {
            get
            {
                return _usdStatTotalAmt;
            }
            set
            {
                _usdStatTotalAmt = value;
            }
        }
        /// <summary>
        /// Raw currency code, titled 币制. dclCurrcdName is titled 申报币制, so unlike the unit, country,
        /// use and levy pairs, these two get distinct titles.
        /// </summary>
        [Column]
        [ExportExcel("币制", ExcelHelperTextJustify.Left)]
        public string dclCurrcd
        {
            get
            {
                return _dclCurrcd;
            }
            set
            {
                _dclCurrcd = value;
            }
        }
        /// <summary>
        /// Legal quantity, meant to go with lawfUnitcd. No conversion from dclQty or from a scale
        /// factor happens here, so the two quantities are only as consistent as the code that sets
        /// them.
        /// </summary>
        [Column]
        [ExportExcel("法定数量", ExcelHelperTextJustify.Left)]
        public string lawfQty
        {
            get
            {
                return _lawfQty;
            }
            set
            {
                _lawfQty = value;
            }
        }
        [ExportExcel("申报数量", ExcelHelperTextJustify.Left)]
        [Column]
        public string dclQty
        {
            get
            {
                return _dclQty;
            }
            set
            {
                _dclQty = value;
            }
        }
        [ExportExcel("用途代码", ExcelHelperTextJustify.Left)]
        [Column]
        public string useCd
        {
            get
            {
                return _useCd;
            }
            set
            {
                _useCd = value;
            }
        }
        [Column]
        [ExportExcel("征免方式", ExcelHelperTextJustify.Left)]
        public string lvyrlfModecd
        {
            get
            {
                return _lvyrlfModecd;
            }
            set
            {
                _lvyrlfModecd = value;
            }
        }
        [ExportExcel("报关单商品序号", ExcelHelperTextJustify.Left)]
        [Column]
        public string entryGdsSeqno
        {
            get
            {
                return _entryGdsSeqno;
            }
            set
            {
                _entryGdsSeqno = value;
            }
        }
        /// <summary>
        /// Time stamp held as text in whatever format the writer used. Ordering by it is
        /// chronological only if every writer uses one fixed-width format.
        /// </summary>
        [Column]
        public string addTime
        {
            get
            {
                return _addTime;
            }
            set
            {
                _addTime = value;
            }
        }
        /// <summary>
        /// Stored only, with no export title. Being a string like the other quantities, it must be
        /// parsed before it can be compared with dclQty.
        /// </summary>
        [Column]
        public string passportUsedQty
        {
            get
            {
                return _passportUsedQty;
            }
            set
            {
                _passportUsedQty = value;
            }
        }
        [Column]
        [ExportExcel("修改标志", ExcelHelperTextJustify.Left)]
        public string modfMarkcd
        {
            get
            {
                return _modfMarkcd;
            }
            set
            {
                _modfMarkcd = value;
            }
        }
        /// <summary>
        /// Display name for dclCurrcd, set separately from the code. Changing dclCurrcd does not
        /// refresh this value.
        /// </summary>
        [ExportExcel("申报币制", ExcelHelperTextJustify.Left)]
        [Column]
        public string dclCurrcdName
        {
            get
            {
                return _dclCurrcdName;
            }
            set
            {
                _dclCurrcdName = value;
            }
        }
        [Column]
        [ExportExcel("申报计量单位", ExcelHelperTextJustify.Left)]
        public string dclUnitcdName
        {
            get
            {
                return _dclUnitcdName;
            }
            set
            {
                _dclUnitcdName = value;
            }
        }
        [ExportExcel("法定计量单位", ExcelHelperTextJustify.Left)]
        [Column]
        public string lawfUnitcdName
        {
            get
            {
                return _lawfUnitcdName;
            }
            set
            {
                _lawfUnitcdName = value;
            }
        }
        [ExportExcel("原产国(地区)", ExcelHelperTextJustify.Left)]
        [Column]
        public string natcdName
        {
            get
            {
                return _natcdName;
            }
            set
            {
                _natcdName = value;
            }
        }
        [Column]
        [ExportExcel("用途代码", ExcelHelperTextJustify.Left)]
        public string useCdName
        {
            get
            {
                return _useCdName;
            }
            set
            {
                _useCdName = value;
            }
        }
        [Column]
        [ExportExcel("征免方式", ExcelHelperTextJustify.Left)]
        public string lvyrlfModecdName
        {
            get
            {
                return _lvyrlfModecdName;
            }
            set
            {
                _lvyrlfModecdName = value;
            }
        }
        [ExportExcel("流转申报表序号", ExcelHelperTextJustify.Left)]
        [Column]
        public string applyTbSeqno
        {
            get
            {
                return _applyTbSeqno;
            }
            set
            {
                _applyTbSeqno = value;
            }
        }
        /// <summary>
        /// Only the name of the second legal unit is kept. Unlike the first legal unit, there is no
        /// code field beside it.
        /// </summary>
        [Column]
        [ExportExcel("法定第二计量单位", ExcelHelperTextJustify.Left)]
        public string secdLawfUnitcdName
        {
            get
            {
                return _secdLawfUnitcdName;
            }
            set
            {
                _secdLawfUnitcdName = value;
            }
        }
        /// <summary>
        /// Second legal quantity, paired with secdLawfUnitcdName. It is stored and exported even
        /// when no second unit name is set.
        /// </summary>
        [Column]
        [ExportExcel("第二法定数量", ExcelHelperTextJustify.Left)]
        public string secdLawfQty
        {
            get
            {
                return _secdLawfQty;
            }
            set
            {
                _secdLawfQty = value;
            }
        }
        /// <summary>
        /// The weight, first and second scale factors are plain text with no default. A missing
        /// factor reads as null, not as 1 or 0, so any code that multiplies by it must handle null.
        /// </summary>
        [ExportExcel("重量比例因子", ExcelHelperTextJustify.Left)]
        [Column]
        public string wtSfVal
        {
            get
            {
                return _wtSfVal;
            }
            set
            {
                _wtSfVal = value;
            }
        }
        [Column]
        [ExportExcel("第一比例因子", ExcelHelperTextJustify.Left)]
        public string fstSfVal
        {
            get
            {
                return _fstSfVal;
            }
            set
            {
                _fstSfVal = value;
            }
        }
        [ExportExcel("第二比例因子", ExcelHelperTextJustify.Left)]
        [Column]
        public string secdSfVal
        {
            get
            {
                return _secdSfVal;
            }
            set
            {
                _secdSfVal = value;
            }
        }
        /// <summary>
        /// Gross and net weight are set separately, and no relation between them is checked here.
        /// </summary>
        [Column]
        [ExportExcel("毛重", ExcelHelperTextJustify.Left)]
        public string grossWt
        {
            get
            {
                return _grossWt;
            }
            set
            {
                _grossWt = value;
            }
        }
        [Column]
        [ExportExcel("净重", ExcelHelperTextJustify.Left)]
        public string netWt
        {
            get
            {
                return _netWt;
            }
            set
            {
                _netWt = value;
            }
        }
        /// <summary>
        /// Version number kept as text, so leading zeros or a suffix survive storage unchanged.
        /// </summary>
        [ExportExcel("单耗版本号", ExcelHelperTextJustify.Left)]
        [Column]
        public string ucnsVerno
        {
            get
            {
                return _ucnsVerno;
            }
            set
            {
                _ucnsVerno = value;
            }
        }
        /// <summary>
        /// Only the display name of this flag is kept. There is no separate code field for it,
        /// unlike most other coded values.
        /// </summary>
        [ExportExcel("归类标志", ExcelHelperTextJustify.Left)]
        [Column]
        public string clyMarkcdName
        {
            get
            {
                return _clyMarkcdName;
            }
            set
            {
                _clyMarkcdName = value;
            }
        }
        /// <summary>
        /// The property is named param3, but its export title is 自动备案序号. Code that looks for this
        /// value by property name must use param3, not the title.
        /// </summary>
        [ExportExcel("自动备案序号", ExcelHelperTextJustify.Left)]
        [Column]
        public string param3
        {
            get
            {
                return _param3;
            }
            set
            {
                _param3 = value;
            }
        }
    }

}
