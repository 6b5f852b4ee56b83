/*
 * Links one item of a declaration, found by seqNo and the item number gno, to a cross-border
 * e-commerce bill number. Only gno and cbecBillNo are exported, so spreadsheets leave out seqNo
 * and ID.
 */

namespace MainProduct.Model
{
    public partial class t_evritro_EmsInvtCbecBill : SqliteModelBase
    {
        [Column]
        public string ID { get; set; }

        /// <summary>
        /// 预录入统一编号
        /// </summary>
        [Column]
        public string seqNo { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [ExportExcel("序号",1)]
        [Column]
        public string gno { get; set; }
        /// <summary>
        /// 电商清单编号
        /// </summary>
        [ExportExcel("电商清单编号", 1)]
        [Column]
        public string cbecBillNo { get; set; }
    }
}
