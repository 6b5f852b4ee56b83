/*
 * Stores one e-commerce bill entry as text columns through SqliteModelBase; only gno and
 * cbecBillNo get export headers.
 */
using MainProduct.Model;

namespace MainProduct.Model
{
    /// <summary>
    /// 表体 电商清单(E621)
    /// </summary>
    public partial class t_evritro_ZcEmsInvtCbecBill : SqliteModelBase
    {
        /// <summary>
        /// ID and seqNo are stored but carry no export header.
        /// </summary>
        [Column]
        public string ID { get; set; }


        [Column]
        public string seqNo { get; set; }


        #region 表体字段（2个）
        [Column]
        [ExportExcel("序号", 1)]
        public string gno { get; set; }

        [ExportExcel("电商清单编号", 1)]
        [Column]
        public string cbecBillNo { get; set; }
        #endregion 表体字段

    }
}
