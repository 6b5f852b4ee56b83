namespace CalsaLia.DaltatraLwJc.Model
{
    /// <summary>
    /// XML响应结果
    /// </summary>
    public class DaltatraLwJcXmlResult
    {
        /// <summary>
        /// 响应代码
        /// </summary>
        public string responseCode { get; set; }

        /// <summary>
        /// 响应消息
        /// </summary>
        public string responseMessage { get; set; }

        /// <summary>
        /// 响应上下文
        /// </summary>
        public string responseContext { get; set; }

        /// <summary>
        /// 响应数据
        /// </summary>
        public DaltatraLwJcXmlData responseData { get; set; }
    }
}
