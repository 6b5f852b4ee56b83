namespace MainProduct.Model
{
    /// <summary>
    /// Customs credit record. The regions group quota details and per-customer debt details, all
    /// held as unchecked strings.
    /// </summary>
    public partial class v_CustomsCredit:SqliteModelBase
    {
        #region 额度资料
        /// <summary>
        /// 店铺ID
        /// </summary>
        private string _strShop;
        /// <summary>
        /// 客户端ID
        /// </summary>
        private string _strPortName;
        /// <summary>
        /// 海关备案号
        /// </summary>
        private string _strCustomsCode;
        /// <summary>
        /// 客户资质
        /// </summary>
        private string _customComper;
        #endregion
        #region 客户债项信息
        /// <summary>
        /// 统一编码
        /// </summary>
        private string _strLabelNo;
        /// <summary>
        /// 客户代码
        /// </summary>
        private string _strCustomer;
        /// <summary>
        /// 过卡登记单编号
        /// </summary>
        private string _strPassProitID;
        /// <summary>
        /// 电商提运单号
        /// </summary>
        private string _strdsendbillcode;
        /// <summary>
        /// 分运单号
        /// </summary>
        private string _strHouseBillNo;
        #endregion
    }
}
