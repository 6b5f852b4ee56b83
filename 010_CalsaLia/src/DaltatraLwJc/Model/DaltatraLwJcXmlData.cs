using System.Collections.Generic;

namespace CalsaLia.DaltatraLwJc.Model
{
    /// <summary>
    /// XML响应数据
    /// </summary>
    public class DaltatraLwJcXmlData
    {
        /// <summary>
        /// CMR账号
        /// </summary>
        public string account { get; set; }

        /// <summary>
        /// CMR密码
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// 接口XML响应数据
        /// </summary>
        public string returnxml { get; set; }

        /// <summary>
        /// icCode
        /// </summary>
        public string icCode { get; set; }

        /// <summary>
        /// 查询最晚日期
        /// </summary>
        public string maxDate { get; set; }

        /// <summary>
        /// 查询最早日期
        /// </summary>
        public string minDate { get; set; }

        /// <summary>
        /// 查询区分
        /// </summary>
        public string currDate { get; set; }

        /// <summary>
        /// 取得件数
        /// </summary>
        public int totCount { get; set; }

        /// <summary>
        /// 响应代码
        /// </summary>
        public string responseCode { get; set; }

        /// <summary>
        /// 报错信息
        /// </summary>
        public string errorMsg { get; set; }

        /// <summary>
        /// 是否查询钥匙作成结果
        /// </summary>
        public bool? keyInfo { get; set; }

        /// <summary>
        /// 接口 id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 报关单编码列表
        /// </summary>
        public List<string> entryIdList { get; set; }

        /// <summary>
        /// 报关单类型（0-出口报关单，1-进口报关单）
        /// </summary>
        public string decType { get; set; }

        /// <summary>
        /// 报关单类型名称
        /// </summary>
        public string decTypeName { get { return decType == "0" ? "出口" : "进口"; } }

        /// <summary>
        /// XML文件名
        /// </summary>
        public string xmlFileName { get; set; }

        /// <summary>
        /// JSON文件名
        /// </summary>
        public string jsonFileName { get; set; }

        /// <summary>
        /// 申报单证
        /// </summary>
        public string bgdym { get; set; }
    }
}
