using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    public class MsgDataResult:MsgResult
    {
        private object _data;
        /// <summary>
        /// 数据
        /// </summary>
        public object data { get => _data; set => _data = value; }
    }
}
