using System;
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// The dates and numbers here are all strings, so their format is not checked at this level.
    /// These fields are a subset of those in SysInfo.
    /// </summary>
    public partial class SysInKz
    {
        /// <summary>
        /// 预录入编号
        /// </summary>
        private String _preEntryNo;
        /// <summary>
        /// 发送方ID
        /// </summary>
        private String _senderId;
        /// <summary>
        /// 接收方ID
        /// </summary>
        private String _receiverId;
        /// <summary>
        /// 海关编号
        /// </summary>
        private String _customsNo;
        /// <summary>
        /// 申请日期
        /// </summary>
        private String _applyDate;
        /// <summary>
        /// 报关单统一编号
        /// </summary>
        private String _unifiedNo;
        /// <summary>
        /// 报关单录入日期
        /// </summary>
        private String _entryDate;
        /// <summary>
        /// 报关单类型
        /// </summary>
        private String _declarationType;
    }
}
