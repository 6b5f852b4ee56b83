namespace DaltatraHelper.Business.ChinaTax
{
    /// <summary>
    /// 增值税抵扣/退税发票统计类型
    /// </summary>
    internal enum InvoiceTjType
    {
        /// <summary>
        /// 退税发票
        /// </summary>
        TsInv = 0,
        /// <summary>
        /// 抵扣发票
        /// </summary>
        DkInv = 1,
        /// <summary>
        /// 数据采集（发票下载）
        /// </summary>
        SJCG = 2,
        /// <summary>
        /// 数据采集模板
        /// </summary>
        SJCG_Tmp = 3,
        /// <summary>
        /// 进项抵扣
        /// </summary>
        JXCYH = 4
    }
}
