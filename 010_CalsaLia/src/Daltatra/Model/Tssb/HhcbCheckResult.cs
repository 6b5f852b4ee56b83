namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 核注车核对核注车价差检验结果
    /// </summary>
    public partial class HhcbCheckResult : MsgResult
    {
        /// <summary>
        /// 核算总货值
        /// </summary>
        public decimal hlsx { get; set; }
        /// <summary>
        /// 检測結果 1:核对通过  2:核注车价差总值与核算总货值不匹配 3:核注车与实际品名根据HS海关编码无法匹配
        /// </summary>
        public int check { get; set; }
        /// <summary>
        /// 核注车价差总值
        /// </summary>
        public decimal hlxx { get; set; }
        /// <summary>
        /// 核对不通过的数据明细
        /// </summary>
        public ListResult<HhcbCheckResultItem> hhcbJson { get; set; }
    }

    /// <summary>
    /// 核注车核注车价差不通过的数据明细
    /// </summary>
    public partial class HhcbCheckResultItem
    {
        /// <summary>
        /// 核注车价差
        /// </summary>
        public decimal hhcb { get; set; }
        /// <summary>
        /// 大申报单号
        /// </summary>
        public string sbYm { get; set; }

        /// <summary>
        /// 大申报单批次
        /// </summary>
        public string sbPc { get; set; }


        /// <summary>
        /// 理货单编号
        /// </summary>
        public string ldlpNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string cmname { get; set; }
        /// <summary>
        /// 核注车价差类型
        /// </summary>
        public string hhcbType { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string cmcode { get; set; }
        /// <summary>
        /// 业务号
        /// </summary>
        public string ywh { get; set; }
    }
}
