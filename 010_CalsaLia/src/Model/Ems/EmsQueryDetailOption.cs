/*
 * Plain property bag carrying a query's batch number, three maximum sequence numbers and a total
 * row count; it has no logic, so callers set and read each value.
 */
using CalsaLia.Daltatra;

namespace CalsaLia.Model.Ems
{
    /// <summary>
    /// EMS报文查询条件
    /// </summary>
    public partial class EmsQueryDetailOption
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public string seqNo { get; set; }

        public int ZcEmsImgMaxseqno { get; set; }

        public int ZcEmsCmMaxseqno { get; set; }

        public int ZcEmsExgMaxseqno { get; set; }


        /// <summary>
        /// 总条数数
        /// </summary>
        public int QueryTotleCount { get; set; }
    }
}
