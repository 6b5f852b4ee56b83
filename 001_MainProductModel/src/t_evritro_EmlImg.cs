/*
 * Holds one imported-material line of a declaration as flat string properties, kept locally
 * through SqliteModelBase and read by a spreadsheet exporter. The Column tag marks what is stored
 * and the ExportExcel tag marks what becomes a spreadsheet column under the given caption, so
 * storage and export are chosen separately for each property. Customs codes sit beside readable
 * names. Most names are stored fields filled by whoever builds the row, while the main-material
 * flag name is worked out from its code on every read. Nothing here parses or checks values:
 * quantities, prices and amounts stay text.
 */

namespace MainProduct.Model
{
    /// <summary>
    /// Some stored fields have no ExportExcel tag, so they are kept locally but left out of
    /// spreadsheets. These are the product type code, change count, version field, addTime and ID.
    /// </summary>
    public partial class t_evritro_EmlImg : SqliteModelBase
    {
        /// <summary>
        /// ID has no default here and stays null until set. It is stored but never exported.
        /// </summary>
        [Column]
        public string ID { get; set; }

        /// <summary>
        /// 预录入统一编号
        /// </summary>
        [ExportExcel("预录入统一编号", 1)]
        [Column]
        public string seqNo { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [ExportExcel("序号", 1)]
        [Column]
        public string gdsSeqno { get; set; }
        /// <summary>
        /// 成品种类代码
        /// </summary>
        [Column]
        public string mtpckEndprdTypecd { get; set; }
        /// <summary>
        /// 变更次数
        /// </summary>
        [Column]
        public string chgTmsCnt { get; set; }
        /// <summary>
        /// 料号
        /// </summary>
        [ExportExcel("料号", 1)]
        [Column]
        public string gdsMtno { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [ExportExcel("商品编码", 1)]
        [Column]
        public string gdecd { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [ExportExcel("商品名称", 1)]
        [Column]
        public string gdsNm { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        [ExportExcel("规格型号", 1)]
        [Column]
        public string endprdGdsSpcfModelDesc { get; set; }
        /// <summary>
        /// 申报计量单位
        /// </summary>
        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclUnitcd { get; set; }
        /// <summary>
        /// 法定计量单位
        /// </summary>
        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcd { get; set; }
        /// <summary>
        /// 法定第二计量单位
        /// </summary>
        [ExportExcel("法定第二计量单位", 1)]
        [Column]
        public string secdLawfUnitcd { get; set; }
        /// <summary>
        /// 申报单价
        /// </summary>
        [ExportExcel("申报单价", 1)]
        [Column]
        public string dclUprcAmt { get; set; }
        /// <summary>
        /// 币制
        /// </summary>
        [ExportExcel("币制", 1)]
        [Column]
        public string dclCurrcd { get; set; }
        /// <summary>
        /// 申报数量
        /// </summary>
        [ExportExcel("申报数量", 1)]
        [Column]
        public string dclQty { get; set; }
        /// <summary>
        /// 申报总价
        /// </summary>
        [ExportExcel("申报总价", 1)]
        [Column]
        public string dclTotalAmt { get; set; }
        /// <summary>
        /// 产销国（地区）
        /// </summary>
        [ExportExcel("产销国（地区）", 1)]
        [Column]
        public string natcd { get; set; }
        /// <summary>
        /// 征免方式
        /// </summary>
        [ExportExcel("征免方式", 1)]
        [Column]
        public string lvyrlfModecd { get; set; }
        /// <summary>
        /// 主料标志
        /// </summary>
        [ExportExcel("主料标志", 1)]
        [Column]
        public string adjmtrMarkcd { get; set; }

        /// <summary>
        /// This property is read-only and has no Column tag, so it is never stored. Each read
        /// passes the current adjmtrMarkcd to U8CodeService.GetMainMaterialFlagName, so an edit to
        /// the code shows up in the exported name at once. The stored names in the region below
        /// differ: they keep whatever was last written, even after their codes change.
        /// </summary>
        [ExportExcel("主料标志名称", 1)]
        public string adjmtrMarkcdName { get { return U8CodeService.GetMainMaterialFlagName(this.adjmtrMarkcd); } }
        
        /// <summary>
        /// 修改标志
        /// </summary>
        [ExportExcel("修改标志", 1)]
        [Column]
        public string modfMarkcd { get; set; }
        /// <summary>
        /// 商品属性
        /// </summary>
        [ExportExcel("商品属性", 1)]
        [Column]
        public string gdsAtrcd { get; set; }
        /// <summary>
        /// 海关执行标志
        /// </summary>
        [ExportExcel("海关执行标志", 1)]
        [Column]
        public string cusmExeMarkcd { get; set; }
        /// <summary>
        /// 版本版号
        /// </summary>
        [Column]
        public string gdsSceneUrdf { get; set; }
        /// <summary>
        /// 单耗质疑标志
        /// </summary>
        [ExportExcel("单耗质疑标志", 1)]
        [Column]
        public string ucnsTqsnFlag { get; set; }
        /// <summary>
        /// 磋商标志
        /// </summary>
        [ExportExcel("磋商标志", 1)]
        [Column]
        public string csttnFlag { get; set; }
        /// <summary>
        /// 备 注
        /// </summary>
        [ExportExcel("备注", 1)]
        [Column]
        public string rmk { get; set; }

        /// <summary>
        /// addTime is free text with no format enforced here. Each stored name field below reuses
        /// its code field's caption; for example, dclUnitcd and dclUnitcdName both export as
        /// 申报计量单位, so an export shows a code column and a name column under the same heading.
        /// </summary>
        [Column]
        public string addTime { get; set; }

        #region 与海关相关代码对应的中文名称

        /// <summary>
        /// 单位中文名称
        /// </summary>
        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclUnitcdName { get; set; }
        /// <summary>
        /// 币制
        /// </summary>
        [ExportExcel("币制", 1)]
        [Column]
        public string dclCurrcdName { get; set; }
        /// <summary>
        /// 产销国（地区）
        /// </summary>
        [ExportExcel("产销国（地区）", 1)]
        [Column]
        public string natcdName { get; set; }
        /// <summary>
        /// 征免方式
        /// </summary>
        [ExportExcel("征免方式", 1)]
        [Column]
        public string lvyrlfModecdName { get; set; }
        /// <summary>
        /// 修改标志
        /// </summary>
        [ExportExcel("修改标志", 1)]
        [Column]
        public string modfMarkcdName { get; set; }
        /// <summary>
        /// 海关执行标志
        /// </summary>
        [ExportExcel("海关执行标志", 1)]
        [Column]
        public string cusmExeMarkcdName { get; set; }
        /// <summary>
        /// 法定计量单位
        /// </summary>
        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcdName { get; set; }
        /// <summary>
        /// 法定第二计量单位
        /// </summary>
        [ExportExcel("法定第二计量单位", 1)]
        [Column]
        public string secdLawfUnitcdName { get; set; }
        /// <summary>
        /// 商品属性
        /// </summary>
        [ExportExcel("商品属性", 1)]
        [Column]
        public string gdsAtrcdName { get; set; }
        #endregion
    }
}
