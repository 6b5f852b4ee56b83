using System;
namespace CalsaLia.Daltatra.Model.Print
{
    /// <summary>
    /// 封面信息
    /// </summary>
    public partial class CoverInfo
    {
        /// <summary>
        /// 预录入编号
        /// </summary>
        private string _preEntryNo;
        /// <summary>
        /// 报关单统一编号
        /// </summary>
        private string _unifiedNo;
        /// <summary>
        /// 海关编号
        /// </summary>
        private string _customsNo;
        /// <summary>
        /// 申请日期
        /// </summary>
        private string _applyDate;
        /// <summary>
        /// 报关单类型
        /// </summary>
        private string _declarationType;
        /// <summary>
        /// 状态代码
        /// </summary>
        private string _statusCode;
        /// <summary>
        /// 回执时间
        /// </summary>
        private Nullable<Decimal> _receiptTime;
        /// <summary>
        /// 拒绝理由
        /// </summary>
        private string _rejectReason;
    }
}
