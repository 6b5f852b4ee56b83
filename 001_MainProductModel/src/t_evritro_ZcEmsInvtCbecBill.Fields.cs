namespace MainProduct.Model
{
    /// <summary>
    /// Cross-border e-commerce bill data. It holds only consignor details and a relation code, all
    /// as strings.
    /// </summary>
    public partial class t_evritro_ZcEmsInvtCbecBill : SqliteModelBase
    {
        /// <summary>
        /// 发货人备案号
        /// </summary>
        private string consignorRecordNo;
        /// <summary>
        /// 发货人海关编码
        /// </summary>
        private string consignorCustomsCode;
        /// <summary>
        /// 发货人名称
        /// </summary>
        private string consignorName;
        /// <summary>
        /// 与收货人关系代码
        /// </summary>
        private string consigneeRelationCode;
    }
}
