/*
 * Maps each goods line to a table row through Column-marked properties on a SqliteModelBase
 * subclass, and to spreadsheet columns through ExportExcel headers. Every value is kept as text,
 * prices and quantities included, so any arithmetic or validation happens outside this type.
 */

namespace MainProduct.Model
{
    public partial class t_evritro_EmsInvtDecItemJK:SqliteModelBase
    {
        /// <summary>
        /// ID has no ExportExcel attribute, so it is stored but given no export header.
        /// </summary>
        [Column]
        public string ID { get; set; }

        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }

        /// <summary>
        /// In C# the order of attributes on a property has no meaning, so Column and ExportExcel
        /// apply the same in either order.
        /// </summary>
        [ExportExcel("报关单统一编号", 1)]
        [Column]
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

        [ExportExcel("规格型号", 1)]
        [Column]
        public string gdsSpcfModelDesc { get; set; }

        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclUnitcd { get; set; }

        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcd { get; set; }

        /// <summary>
        /// Unit price and total are separate strings. Nothing here keeps the total equal to price
        /// times quantity.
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

        [ExportExcel("法定数量", 1)]
        [Column]
        public string lawfQty { get; set; }

        [Column]
        [ExportExcel("申报数量", 1)]
        public string dclQty { get; set; }

        [Column]
        [ExportExcel("用途代码", 1)]
        public string useCd { get; set; }

        /// <summary>
        /// Like ID, addTime is stored without an export header.
        /// </summary>
        [Column]
        public string addTime { get; set; }

        /// <summary>
        /// Each Name property carries the same header text as its code property. For example,
        /// dclCurrCdName and dclCurrCd both use 币制.
        /// </summary>
        [ExportExcel("币制", 1)]
        [Column]
        public string dclCurrCdName { get; set; }

        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcdName { get; set; }

        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcdName { get; set; }

        [ExportExcel("原产国(地区)", 1)]
        [Column]
        public string natCdName { get; set; }

        [ExportExcel("用途代码", 1)]
        [Column]
        public string useCdName { get; set; }

        [Column]
        [ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcdName { get; set; }

        [ExportExcel("法定第二计量单位", 1)]
        [Column]
        public string secdLawfUnitcdName { get; set; }

        /// <summary>
        /// The second legal quantity is text and pairs with secdLawfUnitcdName just above it.
        /// </summary>
        [ExportExcel("第二法定数量", 1)]
        [Column]
        public string secdLawfQty { get; set; }
    }
}
