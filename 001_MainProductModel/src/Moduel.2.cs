using System.ComponentModel; 

#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Values with implicit numbering follow the previous member: JkBgd 11, WsbBgd 20, YsbBgd 21,
    /// TaxData 24, EvritroEmsCk 302, EvritroEmsJk 303.
    /// </summary>
    public enum Moduel
    {
        [Description("出口报关单")]
        CkBgd = 10,
        [Description("进口报关单")]
        JkBgd,
        [Description("增值税发票")]
        ZzsFp = 13,
        [Description("开具出口发票")]
        KjCkfp = 15,
        [Description("收汇数据管理")]
        Shsjgl = 17,
        [Description("付汇数据管理")]
        Fhsjgl = 18,
        /// <summary>
        /// YqShsjgl is 16 and sits after 17 and 18 in declaration order, so iteration order differs
        /// from numeric order.
        /// </summary>
        [Description("延期收汇数据管理")]
        YqShsjgl = 16,
        [Description("延期付汇数据管理")]
        YqFhsjgl = 19,
        /// <summary>
        /// Follows YqFhsjgl = 19, so WsbBgd takes 20. Inserting a member above it shifts this
        /// value.
        /// </summary>
        [Description("未申报报关单")]
        WsbBgd,
        [Description("已申报报关单")]
        YsbBgd,
        [Description("视同出口自产货物")]
        Stckzchw = 23,
        [Description("普通税费单")]
        TaxData,
        [Description("加工贸易手册")]
        EvritroEml = 301,
        [Description("保税核注清单（出口）")]
        EvritroEmsCk,
        [Description("保税核注清单（进口）")]
        EvritroEmsJk
    }
}
