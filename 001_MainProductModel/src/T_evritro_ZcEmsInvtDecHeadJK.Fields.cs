namespace MainProduct.Model
{
    /// <summary>
    /// 区内核注清单进口商品表头
    /// </summary>
    public partial class t_evritro_ZcEmsInvtDecHeadJK : SqliteModelBase
    {
        /// <summary>
        /// 进口日期
        /// </summary>
        private string impDate;
        /// <summary>
        /// 集中申报标识：0 正常申报 1 集中申报 
        /// </summary>
        private string focusDeclareFlag;
        /// <summary>
        /// 卡口代码 
        /// </summary>
        private string gateCode;
        /// <summary>
        /// 报关单号
        /// </summary>
        private string entryId;
        /// <summary>
        /// 报关单状态 
        /// </summary>
        private string entryStatus;
        /// <summary>
        /// 主管海关代码 
        /// </summary>
        private string masterCustomsCode;
        /// <summary>
        /// 监管类型 
        /// </summary>
        private string supervisionType;
        /// <summary>
        /// 进出口类型代码：0一般贸易 1 来料料件（按料件）4 深加工结转 5 进料深加工 ... 
        /// </summary>
        private string ieTypeCode;
        /// <summary>
        /// 货物处理类型  0正常报关数据 1 暂存 
        /// </summary>
        private string goodsHandleType;
        /// <summary>
        /// 经营单位编码 
        /// </summary>
        private string tradeCode;
        /// <summary>
        /// 经营单位社会信用代码 
        /// </summary>
        private string tradeCreditCode;
        /// <summary>
        /// 经营单位名称  
        /// </summary>
        private string tradeName;
        /// <summary>
        /// 申报单位编码
        /// </summary>
        private string agentCode;
        /// <summary>
        /// 申报单位社会信用代码  
        /// </summary>
        private string agentCreditCode;
        /// <summary>
        /// 申报单位名称
        /// </summary>
        private string agentName;
        /// <summary>
        /// 税款担保方式
        /// </summary>
        private string taxGuaranteeMode;
        /// <summary>
        /// 报关员用户名 
        /// </summary>
        private string declarerUserName;
        /// <summary>
        /// 流转操作员
        /// </summary>
        private string transferOperator;
        /// <summary>
        /// 成交方式
        /// </summary>
        private string transactionMode;
        /// <summary>
        /// 说明栏成交方式
        /// </summary>
        private string noteTransactionMode;
        /// <summary>
        /// 说明栏价格评估方式 
        /// </summary>
        private string notePriceAssessMode;
        /// <summary>
        /// 备注 
        /// </summary>
        private string note;
    }
}
