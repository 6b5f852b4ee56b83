/*
 * Declares a warehouse stock record whose four string properties are marked as database columns;
 * only gNo and sasStockNo also carry Excel export labels.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsInvtWarehouse : SqliteModelBase
    {
        [Column]
        public string ID { get; set; }
        [Column]
        public string seqNo { get; set; }
        [Column]
        [ExportExcel("序号", 1)]
        public string gNo { get; set; }
        [Column]
        [ExportExcel("出入库单编号", 1)]
        public string sasStockNo { get; set; }
       
    }
}
