/*
 * Header of one customs tax-payment voucher, as TaxVoucherReport prints it: voucher, declaration
 * and bill numbers, payer and payment account, receiving treasury, time and amount. Filled from a
 * T_Taxpayment row of the local data file (TaxpaymentData.GetVoucherData).
 */
using System;

namespace ValbeRex.API.DTO.Platform
{
    /// <summary>
    /// 缴款书表头
    /// </summary>
    public class MainProductHeader
    {
        /// <summary>缴款书号</summary>
        public string taxvouNo { get; set; }
        /// <summary>报关单号</summary>
        public string entryId { get; set; }
        /// <summary>提运单号</summary>
        public string billNo { get; set; }
        /// <summary>金额大写</summary>
        public string taxCapital { get; set; }
        /// <summary>税种名称</summary>
        public string taxTypeName { get; set; }
        /// <summary>申报口岸</summary>
        public string declPortName { get; set; }
        /// <summary>缴款人代码</summary>
        public string ownerCode { get; set; }
        /// <summary>缴款人统一社会信用代码</summary>
        public string ownerCreditcode { get; set; }
        /// <summary>缴款人名称</summary>
        public string ownerName { get; set; }
        /// <summary>付款账户</summary>
        public string paymentCode { get; set; }
        /// <summary>开户银行</summary>
        public string paymentName { get; set; }
        /// <summary>收款国库代码</summary>
        public string exchequerCode { get; set; }
        /// <summary>收款国库名称</summary>
        public string exchequerName { get; set; }
        /// <summary>收款证券</summary>
        public string depositNo { get; set; }
        /// <summary>操作时间</summary>
        public DateTime operateTime { get; set; }
        /// <summary>对账单号</summary>
        public string dzdh { get; set; }
        /// <summary>收款证券组合号</summary>
        public string cut { get; set; }
        /// <summary>税款金额</summary>
        public decimal vatAmt { get; set; }
        /// <summary>收入机关</summary>
        public string incomeName { get; set; }
        /// <summary>预算级次</summary>
        public string budgetLevelName { get; set; }
    }

    /// <summary>
    /// 缴款书请求表头（报表只取出，不读其内容）
    /// </summary>
    public class TaxpaymentHeaderRequest
    {
    }
}
