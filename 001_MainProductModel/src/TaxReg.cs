using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 税款注册
    /// <wiki>业务概念\进口物品申报服务\税款\税款注册信息</wiki>
    /// </summary>
    public partial class TaxReg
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
        public String CpCode { get; set; }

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
        public String EndDate { get; set; }

        /// <summary>
        /// 创建日期        
        /// </summary>
        public String CreateDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public String Memo { get; set; }

        /// <summary>
        /// 每次最多下载数量(税款次数)
        /// </summary>
        public int MaxDownCount { get; set; }

        /// <summary>
        /// 到期时间（天）
        /// </summary>
        public int EndDay { get; set; }

        /// <summary>
        /// 进口附加下载产品列表
        /// </summary>
        public List<GsDownCount> DownList { get; set; }
    }
}
