using System.Collections.Generic;

namespace CalsaLia.DaltatraLwJc.Model
{
    /// <summary>
    /// 获取报关单详情响应数据
    /// </summary>
    public class DaltatraLwJcDetailResponseData
    {
        /// <summary>
        /// 商品列表
        /// </summary>
        public List<DaltatraLwJcBgdRowData> cardList { get; set; }
        
        /// <summary>
        /// 报关单基本信息
        /// </summary>
        public DaltatraLwJcBgdData cardHeadVo { get; set; }
    }
}
