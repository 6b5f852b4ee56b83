using System;
namespace CalsaLia.Daltatra.Model.Hl
{
    /// <summary>
    /// The apply time is a non-nullable DateTime, so an unset value shows up as DateTime.MinValue.
    /// </summary>
    public partial class HlYm
    {
        /// <summary>
        /// 预录入编号
        /// </summary>
        private String _preEntryNo;
        /// <summary>
        /// 申请时间
        /// </summary>
        private DateTime _applyTime;
        /// <summary>
        /// 备注
        /// </summary>
        private String _remark;
    }
}
