using System;
using System.Collections.Generic;
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// The related record numbers are a list, which is null until assigned. The related type is an
    /// int and defaults to 0, which matches the first listed type. An unset value is therefore read
    /// as that type.
    /// </summary>
    public partial class DsbInfo
    {
        /// <summary>
        /// 预录入编号
        /// </summary>
        private String _preEntryNo;
        /// <summary>
        /// 生成预录入编号的业务系统ID
        /// </summary>
        private String _preEntrySystemId;
        /// <summary>
        /// 生成预录入编号的用户ID
        /// </summary>
        private String _preEntryUserId;
        /// <summary>
        /// 关联备案号
        /// </summary>
        private List<String> _relatedRecordNos;
        /// <summary>
        /// 关联报关单号
        /// </summary>
        private String _relatedDeclarationNo;
        /// <summary>
        /// 关联报关单类型
        /// 0-有纸报关单
        /// 1-通关无纸化报关单
        /// 2-通关无纸化进（出）货物备案清单
        /// </summary>
        private int _glhType;
    }
}
