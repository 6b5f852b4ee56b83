/*
 * Records of the main window's jobs: a device-inspection entry (bgd_devcheck_infos), a device
 * approval line the server returns for a master bill, and the import record of an uploaded
 * declaration file.
 */
namespace BgdDownModel
{
    /// <summary>
    /// 设备查验信息
    /// </summary>
    public class BgdDevInfoModel
    {
        public string Id { get; set; }
        /// <summary>
        /// 主提单号
        /// </summary>
        public string DeclGoodsInvoiceNum { get; set; }
        /// <summary>
        /// 录入数量
        /// </summary>
        public int InputQuantity { get; set; }
        public int SingleInputQuantity { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string CommCode { get; set; }
        public decimal 比例 { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public string BillDataSource { get; set; }
    }

    /// <summary>
    /// 设备核准信息
    /// </summary>
    public class DevInvoiceInfo
    {
        public string 商品编号 { get; set; }
        public string 采购数量 { get; set; }
        public string 商品数量 { get; set; }
        public string 数量单位 { get; set; }
        public string 商品单价 { get; set; }
        public string 订舱数量 { get; set; }
        public string 规格型号 { get; set; }
        public string 箱号 { get; set; }
    }

    /// <summary>
    /// 导入记录
    /// </summary>
    public class ImportBoList
    {
        public string Uuid { get; set; }
        public string ExtId { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public string ProcNo { get; set; }
        public string SourceType { get; set; }
        public string SysType { get; set; }
        public string UpoadTime { get; set; }
        public string ReceiverType { get; set; }
        public string UserID { get; set; }
        public string UploadUserID { get; set; }
        public string UploadUserName { get; set; }
        public string GenerateMethod { get; set; }
        public string MainOrderNo { get; set; }
    }
}
