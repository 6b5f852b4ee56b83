using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 进出境快件注册信息 
    /// <wiki>业务概念\进境物品申报服务\进出境快件</wiki>
    /// </summary>
    public partial class EvritroReg
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 主产品ID
        /// </summary>
        public int MainID { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string CpCode { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        public int VipLevel { get; set; }

        /// <summary>
        /// 是否激活
        /// </summary>
        public bool IsActivate { get; set; }

        /// <summary>
        /// 到期日
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public String Memo { get; set; }

        /// <summary>
        /// 金二进库次数
        /// </summary>
        public int EmsInvtJKDownCount { get; set; }
        /// <summary>
        /// 金二出库次数
        /// </summary>
        public int EmsInvtCKDownCount { get; set; }

        /// <summary>
        /// 金二料号次数
        /// </summary>
        public int EmlDownCount { get; set; }

        /// <summary>
        /// 到期时间（天）
        /// </summary>
        public int EndDay { get; set; }

        /// <summary>
        /// 进出境快件附加下载产品列表
        /// </summary>
        public List<EvritroDownInfo> DownList { get; set; }
    }
}
