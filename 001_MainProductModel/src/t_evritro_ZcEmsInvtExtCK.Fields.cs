namespace MainProduct.Model
{
    /// <summary>
    /// 核注清单出口特殊关系确认情况
    /// </summary>
    public partial class t_evritro_ZcEmsInvtExtCK : SqliteModelBase
    {
        /// <summary>
        /// 企业简单核注清单编号
        /// </summary>
        private string copSimpleInvtNo;
        /// <summary>
        /// 经营单位海关编码
        /// </summary>
        private string tradeCustomsCode;
        /// <summary>
        /// 境外收货人海关编码
        /// </summary>
        private string overseasConsigneeCustomsCode;
        /// <summary>
        /// 境外收货人名称
        /// </summary>
        private string overseasConsigneeName;
        /// <summary>
        /// 境外收货人社会信用代码
        /// </summary>
        private string overseasConsigneeCreditCode;
        /// <summary>
        /// 支付方式代码
        /// </summary>
        private string payModeCode;
        /// <summary>
        /// 特许权使用费确认
        /// </summary>
        private string royaltyConfirm;
        /// <summary>
        /// 自报自缴
        /// </summary>
        private string selfReportPay;
        /// <summary>
        /// 向其他国家地区许可
        /// </summary>
        private string otherRegionLicense;
        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNo;
        /// <summary>
        /// 报关单号
        /// </summary>
        private string entryId;
        /// <summary>
        /// 简单核注清单编号
        /// </summary>
        private string simpleInvtNo;
        /// <summary>
        /// 海关简单核注清单编号
        /// </summary>
        private string customsSimpleInvtNo;
        /// <summary>
        /// 经营单位编码
        /// </summary>
        private string declTradeCode;
        /// <summary>
        /// 经营单位名称
        /// </summary>
        private string declTradeName;
        /// <summary>
        /// 境外收货人编码
        /// </summary>
        private string declOverseasConsigneeCode;
        /// <summary>
        /// 境外收货人名称
        /// </summary>
        private string declOverseasConsigneeName;
        /// <summary>
        /// 境外收货人社会信用代码
        /// </summary>
        private string declOverseasConsigneeCreditCode;
        /// <summary>
        /// 支付方式代码
        /// </summary>
        private string declPayModeCode;
        /// <summary>
        /// 特许权使用费确认
        /// </summary>
        private string declRoyaltyConfirm;
        /// <summary>
        /// 自报自缴
        /// </summary>
        private string declSelfReportPay;
        /// <summary>
        /// 向其他国家（地区）许可
        /// </summary>
        private string declOtherRegionLicense;
        /// <summary>
        /// 版本号
        /// </summary>
        private string declVersionNo;
        /// <summary>
        /// field24 to field38 come after the declared-side block. The named fields fall into two
        /// matching sets: the plain ones, and the decl-prefixed ones that repeat trade, consignee,
        /// payment, royalty, self-pay, licence and version. Keep the two sets aligned when adding a
        /// column to either side.
        /// </summary>
        private string field24;
        private string field25;
        private string field26;
        private string field27;
        private string field28;
        private string field29;
        private string field30;
        private string field31;
        private string field32;
        private string field33;
        private string field34;
        private string field35;
        private string field36;
        private string field37;
        private string field38;
    }
}
