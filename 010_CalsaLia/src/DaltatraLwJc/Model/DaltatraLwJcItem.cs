/*
 * One row of the declaration list. Every field is text except sbdate, a DateTime that holds
 * DateTime.MinValue until it is set.
 */
using System;

namespace CalsaLia.DaltatraLwJc.Model
{
    /// <summary>
    /// 报关单列表项（DaltatraLwJcHelper 查询列表、状态时读写的字段）
    /// </summary>
    public class DaltatraLwJcItem
    {
        public string shbgdh { get; set; }
        public string status { get; set; }
        public string status_ini { get; set; }
        public string ccm { get; set; }
        public DateTime sbdate { get; set; }
        public string decType { get; set; }
        public string ownerCat { get; set; }
        public string decChgFlag { get; set; }
        public string decChgWay { get; set; }
        public string decChgSeqno { get; set; }
    }
}
