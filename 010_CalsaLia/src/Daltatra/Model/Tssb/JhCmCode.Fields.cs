using System;
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// The type is a string, not a number, so values are compared as text.
    /// </summary>
    public partial class JhCmCode
    {
        /// <summary>
        /// 类型 0:进口;1:出口
        /// </summary>
        private String _type;
        /// <summary>
        /// 海关编号
        /// </summary>
        private String _customsNo;
        /// <summary>
        /// 事件编码
        /// </summary>
        private String _eventCode;
    }
}
