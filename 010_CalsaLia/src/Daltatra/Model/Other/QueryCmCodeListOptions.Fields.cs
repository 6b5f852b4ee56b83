using System;
using System.Xml.Serialization;
namespace CalsaLia.Daltatra.Model.Other
{
    /// <summary>
    /// The code type is an enum, so an unset value is that enum's zero member. The existing comment
    /// on it ties 0 to the cm-code table.
    /// </summary>
    public partial class QueryCmCodeListOptions
    {
        /// <summary>
        /// 查询的表名
        ///     0-商品编码校验对应表-cm-code
        /// </summary>
        private CmCodeType _codeType;
        /// <summary>
        /// 海关商品编码
        /// </summary>
        private String _customsCommodityCode;
        /// <summary>
        /// 商品名称
        /// </summary>
        private String _commodityName;
        /// <summary>
        /// This field is null until assigned.
        /// </summary>
        private PageOptions _page;
    }
}
