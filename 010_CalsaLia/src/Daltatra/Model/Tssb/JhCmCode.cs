namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 核注车商品编码
    /// </summary>
    public partial class JhCmCode
    {
        /// <summary>
        /// 计量单位
        /// </summary>
        public string cmunit { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string cmname { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string cmcode { get; set; }
    }
}
