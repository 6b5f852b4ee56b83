/*
 * Gathers the system's exchange flags, switch settings and check rates in one object. Several
 * ratios are strings, while yfl, hhcbHlsx, hhcbHlxx, bfl and zfl are decimals, so the string
 * ratios must be parsed before any arithmetic. An unset string stays null and an unset decimal
 * stays 0, so a missing rate reads as zero rather than as absent.
 */
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// The CIF&gt;=FOB+FREIGHT rule and the EAS switch are only stored here as strings, and nothing
    /// in this class enforces them. There are no defaults or range checks, so any decimal,
    /// including a negative one, is kept exactly as given.
    /// </summary>
    public partial class SysParameter
    {
        /// <summary>
        /// 仓储EAS对接交换标志
        /// </summary>
        public string tranSwcode { get; set; }
        /// <summary>
        /// 进仓核放车比例
        /// </summary>
        public string jcHhcbBz { get; set; }
        /// <summary>
        /// 出仓审理车辆比例（出仓司机理货后需海关审理比例）
        /// </summary>
        public string ckslFdbl { get; set; }
        /// <summary>
        /// 进仓商品代码标志
        /// </summary>
        public string jcSpdmBz { get; set; }
        /// <summary>
        /// 仓库部分单据提交海关复核比例
        /// </summary>
        public string ckjeFdbl { get; set; }
        /// <summary>
        /// 验放率（抽查到该实列的率）
        /// </summary>
        public decimal yfl { get; set; }
        /// <summary>
        /// 核货初步核验率（随机）
        /// </summary>
        public decimal hhcbHlsx { get; set; }
        /// <summary>
        /// 报复率（检查到，复称一致，报关公司提交重新报关的率）
        /// </summary>
        public decimal bfl { get; set; }
        /// <summary>
        /// 理单理货打印标签方式
        /// </summary>
        public string ldlpNoQrfs { get; set; }
        /// <summary>
        /// 当前申报业务模式
        /// </summary>
        public string dqSbym { get; set; }
        /// <summary>
        /// 核货初步核验率（系统）
        /// </summary>
        public decimal hhcbHlxx { get; set; }
        /// <summary>
        /// FOB价格VS实际成交货款核销逻辑CIF>=FOB+FREIGHT标志
        /// </summary>
        public string cifZFobBz { get; set; }
        /// <summary>
        /// 进出口通用仓码与二线检验系统单证states值对应（stype_inout_deal_flag-states）
        /// </summary>
        public string caMa { get; set; }
        /// <summary>
        /// EAS是否启用
        /// </summary>
        public string switchs { get; set; }
        /// <summary>
        /// 简率价格标志
        /// </summary>
        public string jljgBz { get; set; }
        /// <summary>
        /// 重复率（检查到，复称一致，报关公司无需再报关）
        /// </summary>
        public decimal zfl { get; set; }
    }
}
