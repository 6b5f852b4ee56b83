using System;
using System.Windows.Forms;

namespace DaltatraHelper.Business.ChinaTax
{
    /// <summary>
    /// API 调用对象
    /// </summary>
    public class ClientApiObj
    {
        /// <summary>
        /// API 名称
        /// </summary>
        public String ActionName { get; set; }
        /// <summary>
        /// API 参数，供API调用打印调试消息
        /// </summary>
        public String ParString { get; set; }
        /// <summary>
        /// API 返回内容
        /// </summary>
        public String RtnString { get; set; }
    }
}
