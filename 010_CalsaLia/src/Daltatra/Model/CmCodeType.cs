using System.ComponentModel;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// The Description text is the code-table name; explicit values start at 1, so 0 is not a
    /// member.
    /// </summary>
    public enum CmCodeType
    {
        /// <summary>
        /// 海关监管证件代码选择
        /// </summary>
        [Description("HgCmcodeInfo")]
        HgCmcodeInfo = 1,

        /// <summary>
        /// 法定检验检疫处理代码。关联企业选择
        /// </summary>
        [Description("lmyclCmcode")]
        LmyclCmcode = 2,


        /// <summary>
        /// 计量单位代码，关联企业选择
        /// </summary>
        [Description("jgwCmcode")]
        JgwCmcode = 3,


        /// <summary>
        /// 报运申报运抵目 翻页查询
        /// </summary>
        [Description("bymsCodeForPage")]
        BymsCodeForPage = 4,

        /// <summary>
        /// 查货物代码 翻页查询
        /// </summary>
        [Description("queryCfhwCodeforPage")]
        queryCfhwCodeforPage = 5,

        /// <summary>
        /// 出口指少申报 政策代码查询
        /// </summary>
        [Description("queryZsspcode")]
        queryZsspcode = 6,

        /// <summary>
        /// 进口业务类型查询
        /// </summary>
        [Description("queryJybsyclCode")]
        queryJybsyclCode = 7,

    }
}
