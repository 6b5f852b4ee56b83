/*
 * Holds one materials row of a processing-trade ledger as plain strings, read and written through
 * property pairs that do no conversion or validation. It derives from SqliteModelBase and
 * implements ILabelBase, so the same object acts as a stored record and as a taggable item.
 * Attributes drive the other uses: [Column] tags each property meant for storage, and ExportExcel
 * gives a spreadsheet header. Each coded field has a matching Name property for its display text,
 * but nothing keeps a code and its Name in step. Whoever fills the row must set both.
 */
using System;
using System.Collections.Generic;
using MainProduct;

namespace MainProduct.Model
{
    /// <summary>
    /// 料件归并
    /// </summary>
    public partial class t_evritro_ZcEmsImg : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// This is the backing field for both ID and Yw_ID, so setting ID also changes what Yw_ID
        /// returns.
        /// </summary>
        private string _ID;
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
        private string _dcluprcamt;
        private string _dclcurrcd;
        /// <summary>
        /// Prices and quantities, including dcluprcamt, vclrpridinitqty and apprmaxsurpqty, are
        /// kept as strings, so a value such as "12.5" passes through unparsed. Any arithmetic,
        /// comparison or range check has to convert them first, and an empty or non-numeric string
        /// is stored as is.
        /// </summary>
        private string _dclqty;
        private string _vclrpridinitqty;
        private string _adjmtrmarkcd;
        private string _modfmarkcd;
        private string _qtycntrmarkcd;
        private string _lvyrlfmodecd;
        private string _apprmaxsurpqty;
        private string _indbtime;
        /// <summary>
        /// Each Name field holds display text paired with the code field of the same stem, for
        /// example dclunitcd with dclunitcdName. Setting one never touches the other.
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
        /// createDate, like indbtime, is a string, so its format is whatever the writer supplies,
        /// and any sorting by it is by text.
        /// </summary>
        private string _createDate;
        /// <summary>
        /// Label state has no [Column] tag, unlike the row data, so it sits outside the
        /// attribute-tagged stored set.
        /// </summary>
        private List<Guid> _labelIDList;
        private string _labelStr;

        /// <summary>
        /// ID carries [Column] but no ExportExcel, so it is tagged for storage but has no
        /// spreadsheet header.
        /// </summary>
        [Column]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// seqNo and gdsseqno are independent fields with separate headers. One does not derive
        /// from the other, so both must be filled.
        /// </summary>
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }
        [ExportExcel("序号", 1)]
        [Column]
        public string gdsseqno
        {
            get { return _gdsseqno; }
            set { _gdsseqno = value; }
        }

        [Column]
        [ExportExcel("料号", 1)]
        public string gdsmtno
        {
            get { return _gdsmtno; }
            set { _gdsmtno = value; }
        }
        [ExportExcel("商品编码", 1)]
        [Column]
        public string gdecd
        {
            get { return _gdecd; }
            set { _gdecd = value; }
        }
        [Column]
        [ExportExcel("海关执行标志", 1)]
        public string cusmexemarkcd
        {
            get { return _cusmexemarkcd; }
            set { _cusmexemarkcd = value; }
        }
        [Column]
        [ExportExcel("企业执行标志", 1)]
        public string etpsexemarkcd
        {
            get { return _etpsexemarkcd; }
            set { _etpsexemarkcd = value; }
        }
        [Column]
        [ExportExcel("商品名称", 1)]
        public string gdsnm
        {
            get { return _gdsnm; }
            set { _gdsnm = value; }
        }
        [ExportExcel("规格型号", 1)]
        [Column]
        public string endprdgdsspcfmodeldesc
        {
            get { return _endprdgdsspcfmodeldesc; }
            set { _endprdgdsspcfmodeldesc = value; }
        }
        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclunitcd
        {
            get { return _dclunitcd; }
            set { _dclunitcd = value; }
        }
        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfunitcd
        {
            get { return _lawfunitcd; }
            set { _lawfunitcd = value; }
        }
        [Column]
        [ExportExcel("法定第二计量单位", 1)]
        public string secdlawfunitcd
        {
            get { return _secdlawfunitcd; }
            set { _secdlawfunitcd = value; }
        }
        [Column]
        [ExportExcel("申报单价", 1)]
        public string dcluprcamt
        {
            get { return _dcluprcamt; }
            set { _dcluprcamt = value; }
        }
        [Column]
        [ExportExcel("币制", 1)]
        public string dclcurrcd
        {
            get { return _dclcurrcd; }
            set { _dclcurrcd = value; }
        }
        [Column]
        [ExportExcel("申报数量", 1)]
        public string dclqty
        {
            get { return _dclqty; }
            set { _dclqty = value; }
        }
        [ExportExcel("期初数量", 1)]
        [Column]
        public string vclrpridinitqty
        {
            get { return _vclrpridinitqty; }
            set { _vclrpridinitqty = value; }
        }
        [Column]
        [ExportExcel("主料标志", 1)]
        public string adjmtrmarkcd
        {
            get { return _adjmtrmarkcd; }
            set { _adjmtrmarkcd = value; }
        }
        [ExportExcel("修改标记代码", 1)]
        [Column]
        public string modfmarkcd
        {
            get { return _modfmarkcd; }
            set { _modfmarkcd = value; }
        }
        [ExportExcel("数量控制标志", 1)]
        [Column]
        public string qtycntrmarkcd
        {
            get { return _qtycntrmarkcd; }
            set { _qtycntrmarkcd = value; }
        }
        [ExportExcel("征免方式", 1)]
        [Column]
        public string lvyrlfmodecd
        {
            get { return _lvyrlfmodecd; }
            set { _lvyrlfmodecd = value; }
        }
        [Column]
        [ExportExcel("批准最大余数量", 1)]
        public string apprmaxsurpqty
        {
            get { return _apprmaxsurpqty; }
            set { _apprmaxsurpqty = value; }
        }
        /// <summary>
        /// indbtime is tagged [Column] without ExportExcel, so it is stored but has no spreadsheet
        /// header.
        /// </summary>
        [Column]
        public string indbtime
        {
            get { return _indbtime; }
            set { _indbtime = value; }
        }
        /// <summary>
        /// This property reuses the header text of dclunitcd, and several other Name properties
        /// repeat the header of their code column too. Header text alone therefore does not tell
        /// which property a column came from.
        /// </summary>
        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclunitcdName
        {
            get { return _dclunitcdName; }
            set { _dclunitcdName = value; }
        }
        [Column]
        [ExportExcel("币制", 1)]
        public string dclcurrcdName
        {
            get { return _dclcurrcdName; }
            set { _dclcurrcdName = value; }
        }
        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfmodecdName
        {
            get { return _lvyrlfmodecdName; }
            set { _lvyrlfmodecdName = value; }
        }
        [Column]
        [ExportExcel("主料标志", 1)]
        public string adjmtrmarkcdName
        {
            get { return _adjmtrmarkcdName; }
            set { _adjmtrmarkcdName = value; }
        }
        [Column]
        [ExportExcel("企业执行标志", 1)]
        public string etpsexemarkcdName
        {
            get { return _etpsexemarkcdName; }
            set { _etpsexemarkcdName = value; }
        }
        [ExportExcel("修改标志", 1)]
        [Column]
        public string modfmarkcdName
        {
            get { return _modfmarkcdName; }
            set { _modfmarkcdName = value; }
        }
        [ExportExcel("法定第二计量单位", 1)]
        [Column]
        public string secdlawfunitcdName
        {
            get { return _secdlawfunitcdName; }
            set { _secdlawfunitcdName = value; }
        }
        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfunitcdName
        {
            get { return _lawfunitcdName; }
            set { _lawfunitcdName = value; }
        }
        [Column]
        [ExportExcel("海关执行标志", 1)]
        public string cusmexemarkcdName
        {
            get { return _cusmexemarkcdName; }
            set { _cusmexemarkcdName = value; }
        }
        [Column]
        [ExportExcel("数量控制标志", 1)]
        public string qtycntrmarkcdName
        {
            get { return _qtycntrmarkcdName; }
            set { _qtycntrmarkcdName = value; }
        }
        [Column]
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// This is a read-only alias with no setter and no [Column] tag. It always returns the same
        /// value as ID, including null when ID is unset.
        /// </summary>
        public string Yw_ID { get { return _ID; } }

        /// <summary>
        /// 标签IDList
        /// </summary>
        public List<Guid> LabelIDList
        {
            // The setter keeps the list reference it is given, so later changes the caller makes
            // to that list show up here. The list is null until assigned.
            get { return this._labelIDList; }
            set { this._labelIDList = value; }
        }

        /// <summary>
        /// LabelStr is independent of LabelIDList, and nothing here rebuilds one from the other, so
        /// a caller changing the labels must update both.
        /// </summary>
        public string LabelStr
        {
            get { return this._labelStr; }
            set { this._labelStr = value; }
        }
    }
}
