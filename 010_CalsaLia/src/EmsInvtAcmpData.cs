using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// RealBg：报关单数据总结合
    /// </summary>
    public partial class EmsInvtAcmpData
    {
        /// <summary>
        /// D1：报关单数据列表
        /// </summary>
        public List<EmsInvtAcmp> nemsAcmpRLType { get; set; }

        /// <summary>
        /// RealBg_D2：单证编号
        /// </summary>
        public string blsNo { get; set; }

        /// <summary>
        /// RealBg_D3：单证类型
        /// </summary>
        public string blsType { get; set; }

        /// <summary>
        /// 数据修改次数，用于标识同一报关单数据的修改顺序
        /// </summary>
        public string chgTmsCnt { get; set; }
    }
}
