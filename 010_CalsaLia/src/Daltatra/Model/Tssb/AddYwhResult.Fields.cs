using System;
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 添加业务 返回
    /// </summary>
    public partial class AddYwhResult
    {
        /// <summary>
        /// 预录入编号
        /// </summary>
        private String _preEntryNo;
        /// <summary>
        /// 服务端自动生成
        /// </summary>
        private String _generatedNo;
    }
}
