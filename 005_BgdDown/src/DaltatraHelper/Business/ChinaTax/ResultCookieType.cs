using System;




using System.Net;



namespace DaltatraHelper.Business.ChinaTax
{
    /// <summary>
    /// 网络请求结果的Cookie类型
    /// </summary>
    public enum ResultCookieType
    {
        /// <summary>
        /// 结果值分割的Cookies字符串
        /// </summary>
        String,

        /// <summary>
        /// 请求结果的Cookies集合对象
        /// </summary>
        CookieCollection
    }

}
