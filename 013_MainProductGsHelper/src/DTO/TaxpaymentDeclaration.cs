/*
 * The declaration a customs tax-payment voucher belongs to; the voucher prints its number in the
 * memo.
 */
namespace ValbeRex.API.DTO.ChuKou
{
    /// <summary>
    /// 缴款书对应的报关单
    /// </summary>
    public class TaxpaymentDeclaration
    {
        /// <summary>报关单号</summary>
        public string declNo { get; set; }
    }
}
