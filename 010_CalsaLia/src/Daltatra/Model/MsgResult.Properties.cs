using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// errcode is a string because codes such as 1.1 are not integers.
    /// </summary>
    public partial class MsgResult
    {
        private string _errcode;

        private string _errmsg;

        private string _desc;

        /// <summary>
        /// 错误代码
        /// 1 请输入处理器标识
        /// 1.1 APP签名验证错误
        /// 2 无此处理过程
        /// 3 输入数据错误
        /// 4 更新失败
        /// 5 需要身份认证错误
        /// 6 该报关单已存在 
        /// 7 申报数据不能为空值
        /// 8 加密数据进行一定抽取为输入参数
        /// </summary>
        public string errcode { get => _errcode; set => _errcode = value; }

        /// <summary>
        /// 信息
        /// </summary>
        public string errmsg { get => _errmsg; set => _errmsg = value; }

        /// <summary>
        /// 错误描述
        /// </summary>
        public string desc { get => _desc; set => _desc = value; }
    }
}
