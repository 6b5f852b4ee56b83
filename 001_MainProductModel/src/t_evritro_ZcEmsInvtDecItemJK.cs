/*
 * A flat record of one customs inventory line item, made only of string auto-properties with no
 * logic of its own, persisted through the SqliteModelBase base class. Each property marked with
 * Column is a stored field, and properties that also carry ExportExcel supply a header text for
 * the spreadsheet output. Callers fill the properties directly, and no property depends on
 * another.
 */

namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsInvtDecItemJK : SqliteModelBase
    {
        /// <summary>
        /// ID has no ExportExcel attribute, so it is stored but not among the labelled export
        /// fields.
        /// </summary>
        [Column]
        public string ID
        {
            get;
            set;
        }

        [ExportExcel("预录入统一编号", 1), Column]
        public string seqNo
        {
            get;
            set;
        }

        [ExportExcel("报关单统一编号", 1), Column]
        public string decSeqNo
        {
            get;
            set;
        }

        [Column, ExportExcel("报关单商品序号", 1)]
        public string entryGdsSeqno
        {
            get;
            set;
        }

        [Column, ExportExcel("备案序号", 1)]
        public string putrecSeqno
        {
            get;
            set;
        }

        [ExportExcel("商品编码", 1), Column]
        public string gdecd
        {
            get;
            set;
        }

        [Column, ExportExcel("商品名称", 1)]
        public string gdsNm
        {
            get;
            set;
        }

        [Column, ExportExcel("规格型号", 1)]
        public string gdsSpcfModelDesc
        {
            get;
            set;
        }

        [ExportExcel("申报计量单位", 1), Column]
        public string dclUnitcd
        {
            get;
            set;
        }

        [Column, ExportExcel("法定计量单位", 1)]
        public string lawfUnitcd
        {
            get;
            set;
        }

        /// <summary>
        /// Prices, totals and quantities are held as strings, so any sum or comparison must parse
        /// them first, and blank or malformed text is never rejected here.
        /// </summary>
        [ExportExcel("企业申报单价", 1), Column]
        public string dclUprcAmt
        {
            get;
            set;
        }

        [Column, ExportExcel("企业申报总价", 1)]
        public string dclTotalAmt
        {
            get;
            set;
        }

        [ExportExcel("币制", 1), Column]
        public string dclCurrCd
        {
            get;
            set;
        }

        [Column, ExportExcel("原产国(地区)", 1)]
        public string natCd
        {
            get;
            set;
        }

        [Column, ExportExcel("法定数量", 1)]
        public string lawfQty
        {
            get;
            set;
        }

        [Column, ExportExcel("申报数量", 1)]
        public string dclQty
        {
            get;
            set;
        }

        [ExportExcel("用途代码", 1), Column]
        public string useCd
        {
            get;
            set;
        }

        /// <summary>
        /// addTime is a plain string with no format enforced, and like ID it has no export header.
        /// </summary>
        [Column]
        public string addTime
        {
            get;
            set;
        }
        /// <summary>
        /// Each Name property reuses the header text of its code property; for example, dclCurrCd
        /// and dclCurrCdName both carry 币制, so the export has two columns with that text.
        /// </summary>
        [Column, ExportExcel("币制", 1)]
        public string dclCurrCdName
        {
            get;
            set;
        }

        [ExportExcel("申报计量单位", 1), Column]
        public string dclUnitcdName
        {
            get;
            set;
        }

        [Column, ExportExcel("法定计量单位", 1)]
        public string lawfUnitcdName
        {
            get;
            set;
        }

        [ExportExcel("原产国(地区)", 1), Column]
        public string natCdName
        {
            get;
            set;
        }

        [Column, ExportExcel("用途代码", 1)]
        public string useCdName
        {
            get;
            set;
        }

        /// <summary>
        /// The destination country exists only in this Name form, with no matching code property.
        /// </summary>
        [Column, ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcdName
        {
            get;
            set;
        }

        [ExportExcel("法定第二计量单位", 1), Column]
        public string secdLawfUnitcdName
        {
            get;
            set;
        }

        /// <summary>
        /// The second legal quantity is paired with secdLawfUnitcdName above, which is also stored
        /// only as a Name.
        /// </summary>
        [ExportExcel("第二法定数量", 1), Column]
        public string secdLawfQty
        {
            get;
            set;
        }
    }
}
