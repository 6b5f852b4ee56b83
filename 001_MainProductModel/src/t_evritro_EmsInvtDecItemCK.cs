/*
 * Describes one stored goods line as a class whose public string properties each map to a column
 * through the Column attribute, and mostly to a spreadsheet title through ExportExcel. Every
 * value, prices, quantities and the time field included, is kept as text, so any parsing or number
 * formatting happens outside this class.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_EmsInvtDecItemCK : SqliteModelBase
    {
        /// <summary>
        /// Stored like the other properties but carries no ExportExcel title, as with addTime
        /// further down.
        /// </summary>
        [Column]
        public string ID { get; set; }

        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }

        [Column]
        [ExportExcel("报关单统一编号", 1)]
        public string decSeqNo { get; set; }

        [Column]
        [ExportExcel("报关单商品序号", 1)]
        public string entryGdsSeqno { get; set; }

        [Column]
        [ExportExcel("备案序号", 1)]
        public string putrecSeqno { get; set; }

        [Column]
        [ExportExcel("商品编码", 1)]
        public string gdecd { get; set; }

        [Column]
        [ExportExcel("商品名称", 1)]
        public string gdsNm { get; set; }

        [Column]
        [ExportExcel("规格型号", 1)]
        public string gdsSpcfModelDesc { get; set; }

        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcd { get; set; }

        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfUnitcd { get; set; }

        /// <summary>
        /// Amounts are plain strings, so no rounding, range or numeric check applies at this level.
        /// </summary>
        [Column]
        [ExportExcel("企业申报单价", 1)]
        public string dclUprcAmt { get; set; }

        [Column]
        [ExportExcel("企业申报总价", 1)]
        public string dclTotalAmt { get; set; }

        [Column]
        [ExportExcel("币制", 1)]
        public string dclCurrCd { get; set; }

        [Column]
        [ExportExcel("原产国(地区)", 1)]
        public string natCd { get; set; }

        [Column]
        [ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcd { get; set; }

        [Column]
        [ExportExcel("法定数量", 1)]
        public string lawfQty { get; set; }

        [Column]
        [ExportExcel("申报数量", 1)]
        public string dclQty { get; set; }

        [Column]
        public string addTime { get; set; }

        /// <summary>
        /// The name properties from here on reuse the titles of their matching code properties, so
        /// 币制 appears on both dclCurrCd and dclCurrCdName, and likewise for units and countries.
        /// </summary>
        [Column]
        [ExportExcel("币制", 1)]
        public string dclCurrCdName { get; set; }

        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcdName { get; set; }

        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfUnitcdName { get; set; }

        [Column]
        [ExportExcel("原产国(地区)", 1)]
        public string natCdName { get; set; }

        [Column]
        [ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcdName { get; set; }

        /// <summary>
        /// The second legal unit and the usage code exist only in name form, with no matching code
        /// property.
        /// </summary>
        [Column]
        [ExportExcel("法定第二计量单位", 1)]
        public string secdLawfUnitcdName { get; set; }

        [Column]
        [ExportExcel("第二法定数量", 1)]
        public string secdLawfQty { get; set; }

        [Column]
        [ExportExcel("用途代码", 1)]
        public string useCdName { get; set; }
    }
}
