using System;
using System.Collections.Generic;

namespace BgdDown
{
    /// <summary>
    /// Bgd注册信息类
    /// </summary>
    public class BgdReg
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 主表ID
        /// </summary>
        public int MainID { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        public string CpCode { get; set; }

        /// <summary>
        /// VIP级别
        /// </summary>
        public int VipLevel { get; set; }

        /// <summary>
        /// 是否启动
        /// </summary>
        public bool IsActivate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 企业类别
        /// </summary>
        public int? EnterpriseType { get; set; }

        /// <summary>
        /// 备忘录
        /// </summary>
        public string Memo { get; set; }


        /// <summary>
        /// 验查下载次数
        /// </summary>
        public int CkDownCount { get; set; }


        /// <summary>
        /// 集客下载次数
        /// </summary>
        public int JkDownCount { get; set; }


        /// <summary>
        /// 当代理商BGD类型是 "线下续费"时，表示该BGD结束有效期到期天数,其他类型表示0
        /// </summary>
        public int EndDay { get; set; }

        /// <summary>
        /// BGD绑定的产品集合
        /// </summary>
        public List<BgdDownInfo> BgdDownList { get; set; }


        /// <summary>
        /// 是否是代理商的第一个BGD账户
        /// </summary>
        public bool IsFirst { get; set; }
    }
}
