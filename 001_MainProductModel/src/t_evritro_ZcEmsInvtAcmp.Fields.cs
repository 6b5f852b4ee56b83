namespace MainProduct.Model
{
    /// <summary>
    /// Holds the import side and the export side of one pairing. Each exp field matches an imp
    /// field of the same name, except impBillNo and impNote, which have no export counterpart. The
    /// dates are strings, so the writer and the reader must agree on one format.
    /// </summary>
    public partial class t_evritro_ZcEmsInvtAcmp : SqliteModelBase
    {
        /// <summary>
        /// 进口申报关区代码
        /// </summary>
        private string impDeclCustomsCode;
        /// <summary>
        /// 出口申报关区代码
        /// </summary>
        private string expDeclCustomsCode;
        /// <summary>
        ///进口日期
        /// </summary>
        private string impDate;
        /// <summary>
        ///进岀口标志代码
        /// </summary>
        private string ieFlagCode;
        /// <summary>
        /// 进口对应的经营单位编码
        /// </summary>
        private string impTradeCode;
        /// <summary>
        ///进口对应的经营单位名称
        /// </summary>
        private string impTradeName;
        /// <summary>
        ///进口对应的发货单位编码
        /// </summary>
        private string impShipperCode;
        /// <summary>
        ///进口对应的发货单位名称
        /// </summary>
        private string impShipperName;
        /// <summary>
        ///进口对应的申报单位编码
        /// </summary>
        private string impAgentCode;
        /// <summary>
        ///进口对应的申报单位名称
        /// </summary>
        private string impAgentName;
        /// <summary>
        /// 进口对应的报关单号
        /// </summary>
        private string impEntryId;
        /// <summary>
        /// 进口对应的提运单号
        /// </summary>
        private string impBillNo;
        /// <summary>
        /// 进口对应的备注
        /// </summary>
        private string impNote;
        /// <summary>
        /// 出口日期
        /// </summary>
        private string expDate;
        /// <summary>
        ///出口对应的经营单位编码
        /// </summary>
        private string expTradeCode;
        /// <summary>
        /// 出口对应的经营单位名称
        /// </summary>
        private string expTradeName;
        /// <summary>
        ///出口对应的发货单位编码
        /// </summary>
        private string expShipperCode;
        /// <summary>
        ///出口对应的发货单位名称
        /// </summary>
        private string expShipperName;
        /// <summary>
        ///出口对应的申报单位编码
        /// </summary>
        private string expAgentCode;
        /// <summary>
        ///出口对应的申报单位名称
        /// </summary>
        private string expAgentName;
        /// <summary>
        ///出口对应的报关单号
        /// </summary>
        private string expEntryId;
    }
}
