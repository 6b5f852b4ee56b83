/*
 * Holds one overseas receipt or payment report as auto-implemented string properties, with no
 * methods, validation or links to other types. Amounts and dates are text too, so numeric and date
 * checks fall to the code that reads them. Any property never set stays null rather than empty or
 * zero, and no field's value is tied to another's.
 */
using System;

namespace Dravodor.Priretor.Model
{
    /// <summary>
    /// 境外收款付款报文
    /// 接收卖掉的数据
    /// </summary>
    public class YFHKData
    {
        /// <summary>
        /// 电子口岸的编号
        /// </summary>
        public String CORPID { get; set; }

        /// <summary>
        /// 区分境外收款/付款报文的属性
        /// </summary>
        public String RPTNO { get; set; }

        /// <summary>
        /// 国家外汇管局数据
        /// </summary>
        public String SAFECODE { get; set; }

        /// <summary>
        /// 国家外汇管局数据对应的名称
        /// </summary>
        public String SAFENAME { get; set; }

        /// <summary>
        /// 境外收款或付款原因
        /// </summary>
        public String TXCODE1 { get; set; }

        /// <summary>
        /// 境内收款或付款原因
        /// </summary>
        public String TXCODE2 { get; set; }

        /// <summary>
        /// 收款方式
        /// </summary>
        public String PAYMETHOD { get; set; }

        /// <summary>
        /// 合同号码
        /// </summary>
        public String CONTRACTNO { get; set; }

        /// <summary>
        /// 交易币种
        /// </summary>
        public String PAYTYPE { get; set; }

        /// <summary>
        /// 以美元计
        /// </summary>
        public String USDAMT { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public String COUNTRYCODE { get; set; }

        /// <summary>
        /// 报文状态
        /// </summary>
        public String REPORTSTATUS { get; set; }

        /// <summary>
        /// 报文状态对应的汉字
        /// </summary>
        public String CORPNAME { get; set; }

        /// <summary>
        /// 转入/出方名称
        /// </summary>
        public String CUSTNAME { get; set; }

        /// <summary>
        /// 收付金额
        /// </summary>
        public String CREDITAMT { get; set; }

        /// <summary>
        /// 以美元计
        /// </summary>
        public String TXAMT { get; set; }

        /// <summary>
        /// Like TXAMT and TXAMT2, this is held as unparsed text, and the class keeps no relation
        /// among the three amounts.
        /// </summary>
        public String TXAMT1 { get; set; }

        public String TXAMT2 { get; set; }

        /// <summary>
        /// Stored as a string rather than a number, so comparing ROWNUM values as text would order
        /// "10" before "9".
        /// </summary>
        public String ROWNUM { get; set; }

        /// <summary>
        /// 检验编码
        /// </summary>
        public String VERCODE { get; set; }

        /// <summary>
        /// 其他报文信息
        /// </summary>
        public String OTHER_REPORT { get; set; }

        /// <summary>
        /// 付款币种
        /// </summary>
        public String TXCCY { get; set; }

        /// <summary>
        /// Date kept as a string with no format enforced here; BIZDATE and RPTDATE are independent,
        /// and either may be null.
        /// </summary>
        public String BIZDATE { get; set; }

        public String RPTDATE { get; set; }
    }
}
