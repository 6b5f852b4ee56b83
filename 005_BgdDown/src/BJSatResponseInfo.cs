/*
 * Wraps a service reply as a numeric code, a reference-type content payload and a message.
 */
namespace BgdDown
{
    /// <summary>
    /// 报价返回的信息
    /// </summary>
    public class BJSatResponseInfo<T>  where T :class
    {
        public int rltCode { get; set; }//返回码
        public T rltContent { get; set; }
        public string rltMsg { get; set; }//返回消息
    }
}
