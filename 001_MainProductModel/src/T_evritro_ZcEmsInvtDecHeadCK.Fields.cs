namespace MainProduct.Model
{
    /// <summary>
    /// 区内核注清单出口商品表头
    /// </summary>
    public partial class t_evritro_ZcEmsInvtDecHeadCK : SqliteModelBase
    {
        /// <summary>
        /// 出口日期
        /// </summary>
        private string expDate;
        /// <summary>
        /// 集中申报标志 0正常申报 1集中申报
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
        /// 进出口类型代码 0 一般贸易 1 来料料件,按料件,深加工结转 5进料深加工
        /// </summary>
        private string ieTypeCode;
        /// <summary>
        /// 货物处理类型 0 正常报关数据1 暂存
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
        /// 发货单位编码
        /// </summary>
        private string shipperCode;
        /// <summary>
        /// field14 to field22 come after shipperCode. Unlike the import header, this export header
        /// declares no named agent, guarantee, transaction or note fields.
        /// </summary>
        private string field14;
        private string field15;
        private string field16;
        private string field17;
        private string field18;
        private string field19;
        private string field20;
        private string field21;
        private string field22;
    }
}
