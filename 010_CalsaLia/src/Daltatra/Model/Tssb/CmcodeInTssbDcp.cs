namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 归类数据入口大陪审数据定义
    /// </summary>
    public partial class CmcodeInTssbDcp
    {
        /// <summary>
        /// 入库日期拼接
        /// </summary>
        public string ljDate { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string msgKey { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string cmcode { get; set; }
        /// <summary>
        /// 归类编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 出库日期
        /// </summary>
        public string ckrq { get; set; }
        /// <summary>
        /// 商品编码数据
        /// </summary>
        public Other.CmCode cmCodeData { get; set; }
    }

}
