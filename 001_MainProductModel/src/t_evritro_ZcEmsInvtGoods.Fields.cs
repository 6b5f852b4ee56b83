namespace MainProduct.Model
{
    /// <summary>
    /// 核注清单商品备案信息(表体–商品)
    /// </summary>
    public partial class t_evritro_ZcEmsInvtGoods : SqliteModelBase
    {
        /// <summary>
        /// 商品料号 
        /// </summary>
        private string goodsPartNo;
        /// <summary>
        /// 进口日期
        /// </summary>
        private string impDate;
        /// <summary>
        /// 出口日期 
        /// </summary>
        private string expDate;
        /// <summary>
        /// 申报单位海关编码 
        /// </summary>
        private string agentCustomsCode;
        /// <summary>
        /// 经营单位编码 
        /// </summary>
        private string tradeCode;
        /// <summary>
        /// 收发货人名称
        /// </summary>
        private string receiverSenderName;
        /// <summary>
        /// 商品名称 
        /// </summary>
        private string goodsName;
        /// <summary>
        /// HS编码 
        /// </summary>
        private string hsCode;
        /// <summary>
        /// 规格型号
        /// </summary>
        private string goodsModel;
        /// <summary>
        /// 备案序号 
        /// </summary>
        private string recordSeqNo;
        /// <summary>
        /// 海关核放单号 
        /// </summary>
        private string customsReleaseNo;
        /// <summary>
        /// 申报数量 
        /// </summary>
        private string declareQty;
        /// <summary>
        /// 核注清单数量 
        /// </summary>
        private string invtQty;
        /// <summary>
        /// 法定计量单位 
        /// </summary>
        private string legalUnit;
        /// <summary>
        /// 法定数量
        /// </summary>
        private string legalQty;
        /// <summary>
        /// 第二计量单位 
        /// </summary>
        private string secondUnit;
        /// <summary>
        /// 第二数量
        /// </summary>
        private string secondQty;
        /// <summary>
        /// 申报计量单位 
        /// </summary>
        private string declareUnit;
        /// <summary>
        /// 用途/生产厂家 
        /// </summary>
        private string usageOrMaker;
        /// <summary>
        /// 申报单价 
        /// </summary>
        private string declarePrice;
        /// <summary>
        /// 申报总价
        /// </summary>
        private string declareTotal;
        /// <summary>
        /// 币制代码 
        /// </summary>
        private string currencyCode;
        /// <summary>
        /// 原产国/最终目的国(地区) 
        /// </summary>
        private string countryCode;
        /// <summary>
        /// 单耗版本号 /历史报关单 
        /// </summary>
        private string consumptionVersion;
        /// <summary>
        /// 进出口标识 
        /// </summary>
        private string ieFlag;
        /// <summary>
        /// 版本号 
        /// </summary>
        private string versionNo;
        /// <summary>
        /// 备案编号(含三个部分) 
        /// </summary>
        private string recordNo;
        /// <summary>
        /// 账册商品序号
        /// </summary>
        private string emsGoodsSeqNo;
        /// <summary>
        /// 报关单序号(CDEC)
        /// </summary>
        private string entrySeqNo;
        /// <summary>
        /// 商品备案料号(表体料号)用于报表的记录，与备案料号对应 
        /// </summary>
        private string recordPartNo;
    }
}
