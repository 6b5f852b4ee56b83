using System;









namespace DaltatraHelper.Business.ChinaTax
{
    /// <summary>
    /// 发送请求结果类型
    /// </summary>
    public enum PostDataType
    {
        /// <summary>
        /// 数据字符串
        /// </summary>
        String,

        /// <summary>
        /// 字节（以二进制发送数据）
        /// </summary>
        Byte,

        /// <summary>
        /// 文件路径
        /// </summary>
        FilePath,
    }



    /// <summary>
    /// 请求结果类型
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 字符串类型，返回结果 字符串类型
        /// </summary>
        String,

        /// <summary>
        /// 字节数组，返回byte[]
        /// </summary>
        Byte,
    }
}
