using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model.Bgd
{
    /// <summary>
    /// 审核结果
    /// </summary>
    public partial class BgdCheckData
    {
        /// <summary>
        /// 预录入通知数据
        /// </summary>
        public string ydsjly { get; set; }

        /// <summary>
        /// 申报企业ID
        /// </summary>
        public string djdwid { get; set; }

        /// <summary>
        /// 预录入统一编号
        /// </summary>
        public string yblh { get; set; }
        
        /// <summary>
        /// 核注详情参数
        /// </summary>
        public ListResult<BgdHlCheck> batch_info { get; set; }

        /// <summary>
        /// 审批信息
        /// </summary>
        public ListResult<SpCheckData> audit_info { get; set; }
    }
}
