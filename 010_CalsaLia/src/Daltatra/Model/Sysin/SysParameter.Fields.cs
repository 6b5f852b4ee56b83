using System;
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// This holds default fee, insurance and packing settings. The existing comments name a source
    /// column for each field. The rates, freight, insurance and package count are Decimal values
    /// and default to 0, so a missing setting reads as zero. SysInfo holds the same values as
    /// strings, so copying between the two records needs conversion both ways. The flags and
    /// currencies are strings with no allowed set enforced.
    /// </summary>
    public partial class SysParameter
    {
        /// <summary>
        /// CC_CODE 人员编码
        /// </summary>
        private String _ccCode;
        /// <summary>
        /// SPECIAL_ORG_CODE 单位编码
        /// </summary>
        private String _specialOrgCode;
        /// <summary>
        /// GZH6D_CODE 关区编码
        /// </summary>
        private String _customsAreaCode;
        /// <summary>
        /// CC_TYPE 类型
        /// </summary>
        private String _ccType;
        /// <summary>
        /// CC_CC 表名
        /// </summary>
        private String _ccTableName;
        /// <summary>
        /// F1 保费率
        /// </summary>
        private Decimal _insuranceRate;
        /// <summary>
        /// F10 运杂费
        /// </summary>
        private Decimal _freight;
        /// <summary>
        /// F2 杂费率
        /// </summary>
        private Decimal _otherFeeRate;
        /// <summary>
        /// F13 杂费标识
        /// </summary>
        private String _otherFeeFlag;
        /// <summary>
        /// F14 杂费币制
        /// </summary>
        private String _otherFeeCurrency;
        /// <summary>
        /// F3 保费
        /// </summary>
        private Decimal _insurance;
        /// <summary>
        /// F15 保费标识
        /// </summary>
        private String _insuranceFlag;
        /// <summary>
        /// F16 保费币制
        /// </summary>
        private String _insuranceCurrency;
        /// <summary>
        /// F17 包装种类
        /// </summary>
        private String _packageType;
        /// <summary>
        /// F18 输出方式
        /// </summary>
        private String _outputMode;
        /// <summary>
        /// F9 件数
        /// </summary>
        private Decimal _packageCount;
    }
}
