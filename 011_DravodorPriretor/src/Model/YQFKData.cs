/*
 * Holds one import settlement report as auto-implemented string properties, with no methods,
 * validation or shared state. Amounts and the import date are text too, so numeric and date checks
 * fall to the code that reads them. Any property never set stays null.
 */
using System;

namespace Dravodor.Priretor.Model
{
    /// <summary>
    ///境外放款报文
    ///收取卖方的数据
    /// </summary>
    public class YQFKData
    {
        /// <summary>
        /// 电子口岸编号
        /// </summary>
        public String CORPID { get; set; }

        /// <summary>
        /// 进口报关单号
        /// </summary>
        public String ENTRYID { get; set; }

        /// <summary>
        /// 外汇管理局代码
        /// </summary>
        public String SAFECODE { get; set; }

        /// <summary>
        /// 外汇管理局代码对应的名称
        /// </summary>
        public String SAFENAME { get; set; }

        /// <summary>
        /// Stored alongside ENTRYID with no check that the two agree or that either is present.
        /// </summary>
        public String PREENTRYID { get; set; }

        /// <summary>
        /// 出口单位名称
        /// </summary>
        public String OWNERNAME { get; set; }

        /// <summary>
        /// 贸易合同号
        /// </summary>
        public String CONTRACTNO { get; set; }

        /// <summary>
        /// 以美元计
        /// </summary>
        public String USDAMT { get; set; }

        /// <summary>
        /// 报文状态
        /// </summary>
        public String REPORTSTATUS { get; set; }

        /// <summary>
        /// 报文状态对应汉字
        /// </summary>
        public String CORPNAME { get; set; }

        /// <summary>
        /// Held as text like TXAMT and USDAMT, and the class keeps no rule linking the three
        /// amounts.
        /// </summary>
        public String CREDITAMT { get; set; }

        /// <summary>
        /// 以美元计
        /// </summary>
        public String TXAMT { get; set; }

        /// <summary>
        /// This is a string, so comparing values as text would order "10" before "9".
        /// </summary>
        public String ROWNUM { get; set; }

        /// <summary>
        /// 进口日期
        /// </summary>
        public String IMPDATE { get; set; }

        /// <summary>
        /// 贸易国别
        /// </summary>
        public String TRADECOUNTRY { get; set; }

        /// <summary>
        /// 检验编码
        /// </summary>
        public String VERCODE { get; set; }

        /// <summary>
        /// 其他报文信息
        /// </summary>
        public String OTHER_REPORT { get; set; }

        /// <summary>
        /// 贸易方式
        /// </summary>
        public String TRADEMODE { get; set; }

        /// <summary>
        /// 付款币种
        /// </summary>
        public String TXCCY { get; set; }

        /// <summary>
        /// 进口口岸
        /// </summary>
        public String PORTCODE { get; set; }
    }
}
