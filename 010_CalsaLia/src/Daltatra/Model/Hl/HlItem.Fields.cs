using System;
namespace CalsaLia.Daltatra.Model.Hl
{
    /// <summary>
    /// The total price is a Decimal and defaults to 0. The code and unit fields are strings and
    /// stay null until assigned.
    /// </summary>
    public partial class HlItem
    {
        /// <summary>
        /// 海关商品编码
        /// </summary>
        private String _customsCommodityCode;
        /// <summary>
        /// 申请总价之和
        /// </summary>
        private Decimal _totalDeclaredPrice;
        /// <summary>
        /// 申报单位计量单位
        /// </summary>
        private String _declaredUnit;
        /// <summary>
        /// 备案号
        /// </summary>
        private String _recordNo;
        /// <summary>
        /// This field is a string that stays null until assigned.
        /// </summary>
        private String _text;
    }
}
