using System.ComponentModel;

namespace MainProduct.Model
{
    /// <summary>
    /// 功能模块
    /// </summary>
    public enum Moduel
    {
        #region 报关管理

        /// <summary>
        /// 出口报关单
        /// </summary>
        [Description("出口报关单")]
        CkBgd = 10,

        /// <summary>
        /// 进口报关单
        /// </summary>
        [Description("进口报关单")]
        JkBgd = 11,

        /// <summary>
        /// 增值税发票
        /// </summary>
        [Description("增值税发票")]
        ZzsFp = 13,



        /// <summary>
        /// 开具出口发票
        /// </summary>
        [Description("开具出口发票")]
        KjCkfp = 15,

        /// <summary>
        /// 收汇数据管理
        /// </summary>
        [Description("收汇数据管理")]
        Shsjgl = 17,

        /// <summary>
        /// 付汇数据管理
        /// </summary>
        [Description("付汇数据管理")]
        Fhsjgl = 18,

        /// <summary>
        /// 延期收汇数据管理
        /// </summary>
        [Description("延期收汇数据管理")]
        YqShsjgl = 16,

        /// <summary>
        /// 延期付汇数据管理
        /// </summary>
        [Description("延期付汇数据管理")]
        YqFhsjgl = 19,

        /// <summary>
        /// 未申报报关单
        /// </summary>
        [Description("未申报报关单")]
        WsbBgd = 20,

        /// <summary>
        /// 已申报报关单
        /// </summary>
        [Description("已申报报关单")]
        YsbBgd = 21,

        /// <summary>
        /// 视同出口自产货物
        /// </summary>
        [Description("视同出口自产货物")]
        Stckzchw = 23,
        #endregion


        #region 退税管理

        /// <summary>
        /// 普通税费单
        /// </summary>
        [Description("普通税费单")]
        TaxData = 24,

        #endregion

        #region 加工贸易
        /// <summary>
        /// 加工贸易手册
        /// </summary>
        [Description("加工贸易手册")]
        EvritroEml = 301,

        /// <summary>
        /// 保税核注清单（出口）
        /// </summary>
        [Description("保税核注清单（出口）")]
        EvritroEmsCk = 302,

        /// <summary>
        /// 保税核注清单（进口）
        /// </summary>
        [Description("保税核注清单（进口）")]
        EvritroEmsJk = 303,
        #endregion
    }

}
