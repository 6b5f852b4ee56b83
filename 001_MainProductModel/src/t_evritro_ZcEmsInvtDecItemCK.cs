/*
 * Defines one stored row of declaration goods data on top of SqliteModelBase, with every value
 * kept as a string property. The Column attribute marks each property as a table column. The
 * ExportExcel attribute gives the caption a property is exported under, so properties without it
 * are stored but not exported.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsInvtDecItemCK : SqliteModelBase
    {
        /// <summary>
        /// Has a Column mapping but no export caption, so the identifier stays in the database
        /// only.
        /// </summary>
        [Column]
        public string ID { get; set; }

        [Column, ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }

        [Column, ExportExcel("报关单统一编号", 1)]
        public string decSeqNo { get; set; }

        [Column, ExportExcel("报关单商品序号", 1)]
        public string entryGdsSeqno { get; set; }

        [Column, ExportExcel("备案序号", 1)]
        public string putrecSeqno { get; set; }

        [Column, ExportExcel("商品编码", 1)]
        public string gdecd { get; set; }

        [Column, ExportExcel("商品名称", 1)]
        public string gdsNm { get; set; }

        [Column, ExportExcel("规格型号", 1)]
        public string gdsSpcfModelDesc { get; set; }

        [Column, ExportExcel("申报计量单位", 1)]
        public string dclUnitcd { get; set; }

        [Column, ExportExcel("法定计量单位", 1)]
        public string lawfUnitcd { get; set; }

        /// <summary>
        /// Prices and quantities are held as text, so any sum, comparison or sort must parse them
        /// first and handle empty or malformed values.
        /// </summary>
        [Column, ExportExcel("企业申报单价", 1)]
        public string dclUprcAmt { get; set; }

        [Column, ExportExcel("企业申报总价", 1)]
        public string dclTotalAmt { get; set; }

        [Column, ExportExcel("币制", 1)]
        public string dclCurrCd { get; set; }

        [Column, ExportExcel("原产国(地区)", 1)]
        public string natCd { get; set; }

        [Column, ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcd { get; set; }

        [Column, ExportExcel("法定数量", 1)]
        public string lawfQty { get; set; }

        [Column, ExportExcel("申报数量", 1)]
        public string dclQty { get; set; }

        /// <summary>
        /// Like ID, this timestamp text is stored but carries no export caption.
        /// </summary>
        [Column]
        public string addTime { get; set; }

        /// <summary>
        /// Each Name property from here on pairs with a code property above and reuses that code's
        /// caption.
        /// </summary>
        [Column, ExportExcel("币制", 1)]
        public string dclCurrCdName { get; set; }

        [Column, ExportExcel("申报计量单位", 1)]
        public string dclUnitcdName { get; set; }

        [Column, ExportExcel("法定计量单位", 1)]
        public string lawfUnitcdName { get; set; }

        [Column, ExportExcel("原产国(地区)", 1)]
        public string natCdName { get; set; }

        [Column, ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcdName { get; set; }

        [Column, ExportExcel("法定第二计量单位", 1)]
        public string secdLawfUnitcdName { get; set; }

        [Column, ExportExcel("第二法定数量", 1)]
        public string secdLawfQty { get; set; }

        [Column, ExportExcel("用途代码", 1)]
        public string useCdName { get; set; }
    }
}
