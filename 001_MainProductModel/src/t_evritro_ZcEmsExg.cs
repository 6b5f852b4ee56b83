/*
 * Holds one finished-goods ledger line as a flat record. Every property marked Column is a stored
 * field, and those also marked ExportExcel carry the spreadsheet header text shown. Coded fields
 * such as units, currency, duty mode and flags each have a companion Name property, so the code
 * and its display text are kept side by side. The ILabelBase members reuse ID as the business key
 * and hold label data that carries no Column attribute.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public class t_evritro_ZcEmsExg : SqliteModelBase, ILabelBase
    {
        #region 属性
        /// <summary>
        /// Stored key with no ExportExcel header; Yw_ID returns this same value.
        /// </summary>
        [Column]
        public string ID { get; set; }
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }
        [Column]
        [ExportExcel("序号", 1)]
        public string gdsseqno { get; set; }
        [Column]
        [ExportExcel("料号", 1)]
        public string gdsmtno { get; set; }
        [Column]
        [ExportExcel("商品编码", 1)]
        public string gdecd { get; set; }
        [Column]
        [ExportExcel("海关执行标志", 1)]
        public string cusmexemarkcd { get; set; }
        [Column]
        [ExportExcel("企业执行标志", 1)]
        public string etpsexemarkcd { get; set; }
        [Column]
        [ExportExcel("商品名称", 1)]
        public string gdsnm { get; set; }
        [Column]
        [ExportExcel("规格型号", 1)]
        public string endprdgdsspcfmodeldesc { get; set; }
        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclunitcd { get; set; }
        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfunitcd { get; set; }
        /// <summary>
        /// Price and quantities are stored as strings, so they may be null or empty and any numeric
        /// conversion happens in the caller.
        /// </summary>
        [Column]
        [ExportExcel("申报单价", 1)]
        public string dcluprcamt { get; set; }
        [Column]
        [ExportExcel("币制", 1)]
        public string dclcurrcd { get; set; }
        [Column]
        [ExportExcel("申报数量", 1)]
        public string dclqty { get; set; }
        [Column]
        [ExportExcel("期初数量", 1)]
        public string vclrpridinitqty { get; set; }
        [Column]
        [ExportExcel("修改标记", 1)]
        public string modfmarkcd { get; set; }
        [Column]
        [ExportExcel("数量控制标志", 1)]
        public string qtycntrmarkcd { get; set; }
        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfmodecd { get; set; }
        /// <summary>
        /// Stored but given no ExportExcel header, like createDate below.
        /// </summary>
        [Column]
        public string indbtime { get; set; }
        [Column]
        [ExportExcel("磋商标志", 1)]
        public string csttnflag { get; set; }
        [Column]
        [ExportExcel("单耗质疑标志", 1)]
        public string ucnstqsnflag { get; set; }
        [Column]
        [ExportExcel("批准最大余数量", 1)]
        public string apprmaxsurpqty { get; set; }
        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclunitcdName { get; set; }
        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfmodecdName { get; set; }
        [Column]
        [ExportExcel("币制", 1)]
        public string dclcurrcdName { get; set; }
        [Column]
        [ExportExcel("企业执行标志", 1)]
        public string etpsexemarkcdName { get; set; }
        [Column]
        [ExportExcel("修改标志", 1)]
        public string modfmarkcdName { get; set; }
        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfunitcdName { get; set; }
        [Column]
        [ExportExcel("海关执行标志", 1)]
        public string cusmexemarkcdName { get; set; }
        [Column]
        [ExportExcel("单耗质疑标志", 1)]
        public string ucnstqsnflagName { get; set; }
        [Column]
        [ExportExcel("磋商标志", 1)]
        public string csttnflagName { get; set; }
        [Column]
        [ExportExcel("数量控制标志", 1)]
        public string qtycntrmarkcdName { get; set; }
        [Column]
        public string createDate { get; set; }

        /// <summary>
        /// Read-only alias of ID with no field of its own, so it always reflects the current ID.
        /// </summary>
        public string Yw_ID
        {
            get { return ID; }
        }

        List<Guid> _LabelIDList;

        /// <summary>
        /// The getter creates the list on first read, so callers can add label IDs without a null
        /// check. Assigning null is allowed, and the next read replaces it with a new empty list.
        /// </summary>
        public List<Guid> LabelIDList
        {
            get
            {
                if (_LabelIDList == null) _LabelIDList = new List<Guid>();
                return _LabelIDList;
            }
            set
            {
                _LabelIDList = value;
            }
        }

        string _LabelStr;
        /// <summary>
        /// Unlike LabelIDList, this property has no default and stays null until it is assigned.
        /// </summary>
        public string LabelStr
        {
            get
            {
                return _LabelStr;
            }
            set
            {
                _LabelStr = value;
            }
        }

        #endregion
    }
}
