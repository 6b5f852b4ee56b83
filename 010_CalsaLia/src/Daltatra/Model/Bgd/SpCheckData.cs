using System;
namespace CalsaLia.Daltatra.Model.Bgd
{
    /// <summary>
    /// Every field is a string, including the flags, so no range or format is enforced at this
    /// level.
    /// </summary>
    public class SpCheckData
    {
        /// <summary>
        /// 经营单位
        /// </summary>
        private String _operatingUnit;
        /// <summary>
        /// 境内收发货人
        /// </summary>
        private String _domesticConsignor;
        /// <summary>
        /// 监管方式
        /// </summary>
        private String _supervisionMode;
        /// <summary>
        /// 运抵国(地区)
        /// </summary>
        private String _destinationCountry;
        /// <summary>
        /// 指派监管关区
        /// </summary>
        private String _supervisingCustoms;
        /// <summary>
        /// 操作类型
        /// </summary>
        private String _operationType;
        /// <summary>
        /// 限制回退标记
        /// </summary>
        private String _rollbackRestriction;
    }
}
