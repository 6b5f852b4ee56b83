using System.Collections.Generic;

namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 大申报单条件实体
    /// </summary>
    public partial class DsbInfo
    {
        /// <summary>
        /// 申报表号
        /// </summary>
        public string sbYm { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string msgKey { get; set; }
        /// <summary>
        /// 申报批次
        /// </summary>
        public string sbPc { get; set; }
        /// <summary>
        /// 理货单号集合
        /// </summary>
        public List<string> listYwh { get; set; }

        /// <summary>
        /// 理货单
        /// </summary>
        public string ldlpNo { get; set; }
        /// <summary>
        /// 0:从理货单申报时查询，1：从库存管理申报时查询
        /// </summary>
        public int glhType { get; set; }
    }
}
