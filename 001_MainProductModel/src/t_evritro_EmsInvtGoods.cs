/*
 * Describes one goods row of a processing-trade inventory ledger as a plain data object, whose
 * stored values are read and written through properties marked [Column]. Every value is held as a
 * string, including prices, quantities, weights and scale factors, so the object does no parsing,
 * range or format check and keeps null or empty values exactly as given. Properties that also
 * carry ExportExcel supply a caption for spreadsheet export, while ID and seqNo carry none. The
 * constructor prepares the base class state from the runtime type before any property is used.
 */

namespace MainProduct.Model
{
    /// <summary>
    /// 台帐机内表对象(表体)
    /// </summary>
    public partial class t_evritro_EmsInvtGoods :SqliteModelBase
    {
        /// <summary>
        /// Both calls act on state inherited from SqliteModelBase, so the constructor only sets up
        /// that inherited state and assigns no property values.
        /// </summary>
        public t_evritro_EmsInvtGoods()
        {
            // The runtime type is passed rather than a fixed type, so when a derived class is
            // constructed the base receives the derived type and not this one.
            UpdateColumnMapPro(this.GetType());
            // columnMap is cleared only after UpdateColumnMapPro has run, so whatever that call leaves
            // in it does not survive construction.
            this.columnMap.Clear();
        }

        #region 属性
        /// <summary>
        /// Backing field for the row key. The setter accepts any string, including null or a
        /// duplicate of another row's key, because nothing here checks it.
        /// </summary>
        private string _ID;
        /// <summary>
        /// 列  ID 的属性
        /// </summary>
        [Column]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// seqNo is a stored column with no ExportExcel attribute, unlike the goods fields below.
        /// </summary>
        private string _seqNo;
        /// <summary>
        /// 列  seqNo 的属性
        /// </summary>
        [Column]
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }
        /// <summary>
        /// The sequence numbers are strings, so text comparison orders "10" before "2". They need
        /// converting to numbers before any numeric sort or comparison.
        /// </summary>
        private string _gdsSeqno;
        /// <summary>
        /// 商品序号
        /// </summary>
        [ExportExcel("序号", 1)]
        [Column]
        public string gdsSeqno
        {
            get { return _gdsSeqno; }
            set { _gdsSeqno = value; }
        }
        /// <summary>
        /// Every caption in this class passes the same second argument, 1, to ExportExcel. The
        /// caption text is separate from the property name, so renaming one does not change the
        /// other.
        /// </summary>
        private string _putrecSeqno;
        /// <summary>
        /// 备案序号
        /// </summary>	
        [ExportExcel("备案序号", 1)]
        [Column]
        public string putrecSeqno
        {
            get { return _putrecSeqno; }
            set { _putrecSeqno = value; }
        }
        private string _gdsMtno;
        ///<summary>
        ///商品料号
        ///</summary>
        [ExportExcel("商品料号", 1)]
        [Column]
        public string gdsMtno
        {
            get { return _gdsMtno; }
            set { _gdsMtno = value; }
        }
        private string _entryGdsSeqno;
        ///<summary>
        ///报关单商品序号
        ///</summary>
        [ExportExcel("报关单商品序号", 1)]
        [Column]
        public string entryGdsSeqno
        {
            get { return _entryGdsSeqno; }
            set { _entryGdsSeqno = value; }
        }
        private string _applyTbSeqno;
        ///<summary>
        /// 流转申报表序号
        ///</summary>
        [ExportExcel("流转申报表序号", 1)]
        [Column]
        public string applyTbSeqno
        {
            get { return _applyTbSeqno; }
            set { _applyTbSeqno = value; }
        }
        /// <summary>
        /// Because the commodity code is a string, leading zeros survive; an input such as "0101"
        /// stays four characters instead of becoming 101.
        /// </summary>
        private string _gdecd;
        ///<summary>
        ///商品编码
        ///</summary>
        [ExportExcel("商品编码", 1)]
        [Column]
        public string gdecd
        {
            get { return _gdecd; }
            set { _gdecd = value; }
        }
        private string _gdsNm;
        ///<summary>
        ///商品名称
        ///</summary>
        [ExportExcel("商品名称", 1)]
        [Column]
        public string gdsNm
        {
            get { return _gdsNm; }
            set { _gdsNm = value; }
        }
        private string _gdsSpcfModelDesc;
        ///<summary>
        ///规格型号
        ///</summary>
        [ExportExcel("规格型号", 1)]
        [Column]
        public string gdsSpcfModelDesc
        {
            get { return _gdsSpcfModelDesc; }
            set { _gdsSpcfModelDesc = value; }
        }
        private string _dclUnitcdName;
        ///<summary>
        ///申报计量单位
        ///</summary>
        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclUnitcdName
        {
            get { return _dclUnitcdName; }
            set { _dclUnitcdName = value; }
        }
        private string _lawfUnitcdName;
        ///<summary>
        ///法定计量单位
        ///</summary>
        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcdName
        {
            get { return _lawfUnitcdName; }
            set { _lawfUnitcdName = value; }
        }
        private string _secdLawfUnitcdName;
        ///<summary>
        ///法定第二计量单位
        ///</summary>
        [ExportExcel("法定第二计量单位", 1)]
        [Column]
        public string secdLawfUnitcdName
        {
            get { return _secdLawfUnitcdName; }
            set { _secdLawfUnitcdName = value; }
        }
        private string _natcdName;
        ///<summary>
        ///原产国(地区)
        ///</summary>
        [ExportExcel("原产国(地区)", 1)]
        [Column]
        public string natcdName
        {
            get { return _natcdName; }
            set { _natcdName = value; }
        }
        private string _destinationNatcdName;
        ///<summary>
        ///最终目的国(地区)
        ///</summary>
        [ExportExcel("最终目的国(地区)", 1)]
        [Column]
        public string destinationNatcdName
        {
            get { return _destinationNatcdName; }
            set { _destinationNatcdName = value; }
        }
        /// <summary>
        /// Unit price and total price are independent strings. Nothing here keeps dclTotalAmt equal
        /// to dclUprcAmt times dclQty, so a unit price of 2.5, a quantity of 4 and a total of 9
        /// would be stored as given.
        /// </summary>
        private string _dclUprcAmt;
        ///<summary>
        ///企业申报单价
        ///</summary>
        [ExportExcel("企业申报单价", 1)]
        [Column]
        public string dclUprcAmt
        {
            get { return _dclUprcAmt; }
            set { _dclUprcAmt = value; }
        }
        private string _dclTotalAmt;
        ///<summary>
        ///企业申报总价
        ///</summary>
        [ExportExcel("企业申报总价", 1)]
        [Column]
        public string dclTotalAmt
        {
            get { return _dclTotalAmt; }
            set { _dclTotalAmt = value; }
        }
        private string _dclCurrcdName;
        ///<summary>
        ///币制
        ///</summary>
        [ExportExcel("币制", 1)]
        [Column]
        public string dclCurrcdName
        {
            get { return _dclCurrcdName; }
            set { _dclCurrcdName = value; }
        }
        /// <summary>
        /// Quantities keep whatever text the caller supplies, including its decimal separator and
        /// any trailing zeros, so "1.50" and "1.5" are stored as different values.
        /// </summary>
        private string _lawfQty;
        ///<summary>
        ///法定数量
        ///</summary>
        [ExportExcel("法定数量", 1)]
        [Column]
        public string lawfQty
        {
            get { return _lawfQty; }
            set { _lawfQty = value; }
        }
        private string _secdLawfQty;
        ///<summary>
        ///第二法定数量
        ///</summary>
        [ExportExcel("第二法定数量", 1)]
        [Column]
        public string secdLawfQty
        {
            get { return _secdLawfQty; }
            set { _secdLawfQty = value; }
        }
        /// <summary>
        /// The three scale factors are plain text. No code in this class relates them to dclQty,
        /// lawfQty or secdLawfQty.
        /// </summary>
        private string _wtSfVal;
        ///<summary>
        ///重量比例因子
        ///</summary>
        [ExportExcel("重量比例因子", 1)]
        [Column]
        public string wtSfVal
        {
            get { return _wtSfVal; }
            set { _wtSfVal = value; }
        }
        private string _fstSfVal;
        ///<summary>
        ///第一比例因子
        ///</summary>
        [ExportExcel("第一比例因子", 1)]
        [Column]
        public string fstSfVal
        {
            get { return _fstSfVal; }
            set { _fstSfVal = value; }
        }
        private string _secdSfVal;
        ///<summary>
        ///第二比例因子
        ///</summary>
        [ExportExcel("第二比例因子", 1)]
        [Column]
        public string secdSfVal
        {
            get { return _secdSfVal; }
            set { _secdSfVal = value; }
        }
        /// <summary>
        /// dclQty is set independently of the legal quantities above, and no code in this class
        /// converts or checks between them.
        /// </summary>
        private string _dclQty;
        ///<summary>
        ///申报数量
        ///</summary>
        [ExportExcel("申报数量", 1)]
        [Column]
        public string dclQty
        {
            get { return _dclQty; }
            set { _dclQty = value; }
        }
        /// <summary>
        /// Gross and net weight are unrelated strings here, so a netWt larger than grossWt is
        /// accepted without complaint.
        /// </summary>
        private string _grossWt;
        ///<summary>
        ///毛重
        ///</summary>
        [ExportExcel("毛重", 1)]
        [Column]
        public string grossWt
        {
            get { return _grossWt; }
            set { _grossWt = value; }
        }
        private string _netWt;
        ///<summary>
        ///净重
        ///</summary>
        [ExportExcel("净重", 1)]
        [Column]
        public string netWt
        {
            get { return _netWt; }
            set { _netWt = value; }
        }
        private string _useCdName;
        ///<summary>
        ///用途代码
        ///</summary>
        [ExportExcel("用途代码", 1)]
        [Column]
        public string useCdName
        {
            get { return _useCdName; }
            set { _useCdName = value; }
        }
        private string _lvyrlfModecdName;
        ///<summary>
        ///征免方式
        ///</summary>
        [ExportExcel("征免方式", 1)]
        [Column]
        public string lvyrlfModecdName
        {
            get { return _lvyrlfModecdName; }
            set { _lvyrlfModecdName = value; }
        }
        /// <summary>
        /// The version number is kept as text, so values such as "01" and "1" remain distinct.
        /// </summary>
        private string _ucnsVerno;
        ///<summary>
        ///单耗版本号
        ///</summary>
        [ExportExcel("单耗版本号", 1)]
        [Column]
        public string ucnsVerno
        {
            get { return _ucnsVerno; }
            set { _ucnsVerno = value; }
        }
        /// <summary>
        /// A new column follows the same pattern: a private backing field, a property marked
        /// [Column], and ExportExcel only if it should carry an export caption.
        /// </summary>
        private string _clyMarkcdName;
        ///<summary>
        ///归类标志
        ///</summary>
        [ExportExcel("归类标志", 1)]
        [Column]
        public string clyMarkcdName
        {
            get { return _clyMarkcdName; }
            set { _clyMarkcdName = value; }
        }
        #endregion

    }
}
