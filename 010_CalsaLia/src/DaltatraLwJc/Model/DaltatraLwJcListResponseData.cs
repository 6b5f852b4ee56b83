using System.Collections.Generic;

namespace CalsaLia.DaltatraLwJc.Model
{
    /// <summary>
    /// 获取案件信息响应数据
    /// </summary>
    public class DaltatraLwJcListResponseData
    {
        /// <summary>
        /// 记录总数
        /// </summary>
        public string total { get; set; }

        /// <summary>
        /// 响应代码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 响应信息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 案件列表
        /// </summary>
        public List<DaltatraLwJcItem> rows { get; set; }
    }
}
