using System;
namespace MainProduct.Model
{
    /// <summary>
    ///  产品信息
    /// <wiki>业务概念\企业账户\企业账户余额查询平台</wiki>
    /// </summary>
    public partial class ProductInfo
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        public String ProductName { get; set; }


        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime EndDate { get; set; }


        /// <summary>
        /// 会员级别
        /// </summary>
        public String VipLevel { get; set; }

        /// <summary>
        /// 产品备注
        /// </summary>
        public String Memo { get; set; }
    }
}
