using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalsaLia
{
    /// <summary>
    /// 电子账册出入库单表头实体类
    /// </summary>
    public partial class EmsInvtDecHeadJK
    {
        /// <summary> 
        /// 序号
        /// </summary>
        public string seqNo { get; set; }

        /// <summary> 
        /// 经营企业社会信用代码
        /// </summary>
        public string bizopEtpsSccd { get; set; }


        /// <summary> 
        /// 经营企业编号
        /// </summary>
        public string bizopEtpsno { get; set; }

        /// <summary> 
        /// 经营企业名称 
        /// </summary>
        public string bizopEtpsNm { get; set; }

        /// <summary> 
        /// 收发货企业社会信用代码
        /// </summary>
        public string rvsngdEtpsSccd { get; set; }

        /// <summary> 
        /// 收发货企业编号
        /// </summary>
        public string rcvgdEtpsno { get; set; }

        /// <summary> 
        /// 收发货企业名称
        /// </summary>
        public string rcvgdEtpsNm { get; set; }

        /// <summary> 
        /// 申报企业社会信用代码
        /// </summary>
        public string dclEtpsSccd { get; set; }

        /// <summary> 
        /// 申报企业编号
        /// </summary>
        public string dclEtpsno { get; set; }

        /// <summary> 
        /// 申报企业海关名称
        /// </summary>
        public string dclEtpsNm { get; set; }

        /// <summary> 
        /// 进出账册编码
        /// </summary>
        public string putrecNo { get; set; }

        /// <summary> 
        /// 申请单编号
        /// </summary>
        public string decSeqNo { get; set; }

        /// <summary> 
        /// 录入单位编码（29位海关监管场所编码或者海关备案编码）
        /// </summary>
        public string inputCode { get; set; }

        /// <summary> 
        /// 录入单位社会信用代码（录入信用编码）
        /// </summary>
        public string inputCreditCode { get; set; }

        /// <summary> 
        /// 录入单位名称 企业名称
        /// </summary>
        public string inputName { get; set; }

        /// <summary> 
        /// 进出口岸关区代码
        /// </summary>
        public string impexpPortcd { get; set; }

        /// <summary> 
        /// 申报地海关,报检时由报检平台发送
        /// </summary>
        public string dclPlcCuscd { get; set; }

        /// <summary> 
        /// 进出口标记（I：进 E：出）参考字典  IO_FLAG
        /// </summary>
        public string impexpMarkcd { get; set; }


        /// <summary> 
        /// 报关单类型
        /// </summary>
        public string decType { get; set; }


        /// <summary> 
        /// 生成报关单标记参考字典  CREATE_BIZ_TYPE
        /// </summary>
        public string createFlag { get; set; }

        /// <summary> 
        /// 添加时间
        /// </summary>
        public string addTime { get; set; }
    }
}
