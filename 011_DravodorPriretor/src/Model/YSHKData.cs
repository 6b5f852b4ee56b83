namespace Dravodor.Priretor.Model
{
    /// <summary>
    /// 云商汇款数据报文
    /// </summary>
    public class YSHKData
    {
        /// <summary>
        /// 属于银行申报
        /// </summary>
        public string RPTNO { get; set; }
        /// <summary>
        /// 备案编号
        /// </summary>
        public string SAFECODE { get; set; }
        /// <summary>
        /// 交易编码1
        /// </summary>
        public string TXCODE1 { get; set; }
        /// <summary>
        /// 交易编码2
        /// </summary>
        public string TXCODE2 { get; set; }
        /// <summary>
        /// 收款方式
        /// </summary>
        public string PAYMETHOD { get; set; }
        /// <summary>
        /// 美元折合金额
        /// </summary>
        public string USDAMT { get; set; }
        /// <summary>
        /// 转美元收汇金额
        /// </summary>
        public string CREDITAMT { get; set; }
        /// <summary>
        /// 交易金额1
        /// </summary>
        public string TXAMT1 { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public string TXAMT { get; set; }
        /// <summary>
        /// 交易金额2
        /// </summary>
        public string TXAMT2 { get; set; }
        /// <summary>
        /// 企业代码
        /// </summary>
        public string CORPID { get; set; }
        /// <summary>
        /// 备案机构名称
        /// </summary>
        public string SAFENAME { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string CONTRACTNO { get; set; }
        /// <summary>
        /// 付款类型
        /// </summary>
        public string PAYTYPE { get; set; }
        /// <summary>
        /// 国家或地区代码
        /// </summary>
        public string COUNTRYCODE { get; set; }
        /// <summary>
        /// 交易附言
        /// </summary>
        public string TXREM { get; set; }
        /// <summary>
        /// 客户方名称
        /// </summary>
        public string CUSTNAME { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string CORPNAME { get; set; }
        /// <summary>
        /// 跨境上门标识
        /// </summary>
        public string REPORTSTATUS { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string ROWNUM { get; set; }
        /// <summary>
        /// 策略组合编码
        /// </summary>
        public string VERCODE { get; set; }
        /// <summary>
        /// 其他报送
        /// </summary>
        public string OTHER_REPORT { get; set; }
        /// <summary>
        /// 交易币种
        /// </summary>
        public string TXCCY { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string BIZDATE { get; set; }
        /// <summary>
        /// 更新日期
        /// </summary>
        public string RPTDATE { get; set; }
    }
}
