namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 核注车核对结果
    /// </summary>
    public partial class GlCheckResult : MsgResult
    {
        /// <summary>
        /// 检测结果 1:核对通过  2:核注车核对不通过
        /// </summary>
        public int check { get; set; }

        /// <summary>
        /// 核对不通过的数据明细
        /// </summary>
        public ListResult<GlCheckResultItem> errJson { get; set; }
    }

    /// <summary>
    /// 核注车核对不通过的数据明细
    /// </summary>
    public partial class GlCheckResultItem
    {
        /// <summary>
        /// 大申报单号
        /// </summary>
        public string sbYm { get; set; }

        /// <summary>
        /// 大申报单批次
        /// </summary>
        public string sbPc { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string cmcode { get; set; }

        /// <summary>
        /// 核注车申报数量
        /// </summary>
        public decimal jhVqnt { get; set; }

        /// <summary>
        /// 类型：1：核注车申报数量大于大申报单申报数量 2:核注车申报数量大于仓单数量
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 业务号
        /// </summary>
        public string ywh { get; set; }


        /// <summary>
        /// 核注车申报数量
        /// </summary>
        public decimal jhCqnt { get; set; }

        /// <summary>
        /// 仓单数量
        /// </summary>
        public decimal ckqnt { get; set; }

        /// <summary>
        /// 理货单编号
        /// </summary>
        public string ldlpNo { get; set; }
    }
}
