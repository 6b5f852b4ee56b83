namespace CalsaLia
{
    /// <summary>
    /// CBEC申报单
    /// </summary>
    public partial class EmsInvtCbecBill
    {
        /// <summary>
        /// 进境货物备案清单编号
        /// </summary>
        public string gno { get; set; }

        /// <summary>
        /// 跨境电商申报单编号
        /// </summary>
        public string cbecBillNo { get; set; }
    }
}
