using System;
namespace DaltatraHelper.Business.ChinaTax
{
    /// <summary>
    /// API 接口调用返回
    /// </summary>
    public class ClientApiResult 
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public int code { get; set;}
        /// <summary>
        ///返回消息
        /// </summary>
        public String msg { get; set; }
        /// <summary>
        ///版本
        /// </summary>
        public String version { get; set; }
        /// <summary>
        /// 证书信息
        /// </summary>
        public String certInfo { get; set; }
       /// <summary>
        /// 握手请求
        /// </summary>
        public String clientHello { get; set; }
       /// <summary>
        /// 握手回应
        /// </summary>
        public String clientAuth { get; set; }
    } 

}
