/*
 * Holds a trade mode's amount cke and an amount sqcke, and derives two percentages of cke from
 * them.
 */
namespace BgdDown
{
    /// <summary>
    /// 实体类
    /// </summary>
    public class DataEntity
    {
        /// <summary>
        /// 贸易方式
        /// </summary>
        public string tjfw { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal cke { get; set; }
        /// <summary>
        /// 有比例
        /// </summary>
        public decimal hbsqze
        {
            // A zero cke returns 0 rather than dividing. With cke 200 and sqcke 50 this gives 75,
            // and hbsqzf gives 25.
            get { return cke == 0 ? 0 : ((cke - sqcke) / cke) * 100; }
        }
        /// <summary>
        /// 无比例
        /// </summary>
        public decimal hbsqzf
        {
            get { return cke == 0 ? 0 : sqcke * 100 / cke; }
        }
        /// <summary>
        /// 已退金额
        /// </summary>
        public decimal sqcke { get; set; }
    }
}
