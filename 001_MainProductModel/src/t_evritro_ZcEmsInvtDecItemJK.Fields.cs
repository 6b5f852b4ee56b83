namespace MainProduct.Model
{
    /// <summary>
    /// 区内核注清单进口商品表体
    /// </summary>
    public partial class t_evritro_ZcEmsInvtDecItemJK : SqliteModelBase
    {
        /// <summary>
        /// 进口日期
        /// </summary>
        private string impDate;
        /// <summary>
        /// 自报自缴商品序号
        /// </summary>
        private string selfPaySeqNo;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string goodsNo;
        /// <summary>
        /// 报关单号
        /// </summary>
        private string entryId;
        /// <summary>
        /// 主管海关代码
        /// </summary>
        private string masterCustomsCode;
        /// <summary>
        /// 商品序号
        /// </summary>
        private string goodsSeqNo;
        /// <summary>
        /// 企业商品序号
        /// </summary>
        private string copGoodsSeqNo;
        /// <summary>
        /// HS编码
        /// </summary>
        private string hsCode;
        /// <summary>
        /// 商品料号
        /// </summary>
        private string goodsPartNo;
        /// <summary>
        /// 项目编号
        /// </summary>
        private string projectNo;
        /// <summary>
        /// 企业商品备案序号
        /// </summary>
        private string copGoodsRecordSeqNo;
        /// <summary>
        /// 备案序号
        /// </summary>
        private string recordSeqNo;
        /// <summary>
        /// 企业简单核注清单编号
        /// </summary>
        private string copSimpleInvtNo;
        /// <summary>
        /// 简单核注清单编号
        /// </summary>
        private string simpleInvtNo;
        /// <summary>
        /// 海关简单核注清单编号
        /// </summary>
        private string customsSimpleInvtNo;
        /// <summary>
        /// 企业详细核注清单编号
        /// </summary>
        private string copDetailInvtNo;
        /// <summary>
        /// 企业详细核注清单序号
        /// </summary>
        private string copDetailInvtSeqNo;
        /// <summary>
        /// 详细核注清单编号
        /// </summary>
        private string detailInvtNo;
        /// <summary>
        /// 详细核注清单序号
        /// </summary>
        private string detailInvtSeqNo;
        /// <summary>
        /// 海关详细核注清单编号
        /// </summary>
        private string customsDetailInvtNo;
        /// <summary>
        /// 海关详细核注清单序号
        /// </summary>
        private string customsDetailInvtSeqNo;
        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNo;
        /// <summary>
        /// 经营单位编码
        /// </summary>
        private string tradeCode;
        /// <summary>
        /// 经营单位名称
        /// </summary>
        private string tradeName;
        /// <summary>
        /// 仓库代码
        /// </summary>
        private string warehouseCode;
    }
}
