namespace MainProduct.Model
{
    /// <summary>
    /// 核注清单进口特殊关系确认情况
    /// </summary>
    public partial class t_evritro_ZcEmsInvtExtJK : SqliteModelBase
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
        /// 境外发货人海关编码
        /// </summary>
        private string overseasShipperCustomsCode;
        /// <summary>
        /// 境外发货人名称
        /// </summary>
        private string overseasShipperName;
        /// <summary>
        /// 境外发货人社会信用代码
        /// </summary>
        private string overseasShipperCreditCode;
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
        /// 境外发货人编码
        /// </summary>
        private string declOverseasShipperCode;
        /// <summary>
        /// 境外发货人名称
        /// </summary>
        private string declOverseasShipperName;
        /// <summary>
        /// 境外发货人社会信用代码
        /// </summary>
        private string declOverseasShipperCreditCode;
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
        /// 版本号
        /// </summary>
        private string declVersionNo;
        /// <summary>
        /// field22 to field40 come after the declared-side block. The import record has no
        /// other-region licence pair, so the plain and decl-prefixed sets here each run one field
        /// shorter than in the export record. Keep the two sets aligned when changing either side.
        /// </summary>
        private string field22;
        private string field23;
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
        private string field39;
        private string field40;
    }
}
