/*
 * Holds one consumption row as plain string properties, with no logic of its own. Properties
 * marked Column are mapped to the SQLite table by SqliteModelBase, and those marked ExportExcel
 * become spreadsheet columns under the given header. The ILabelBase members let label code link
 * tags to the row through its ID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace MainProduct.Model
{
    public class t_evritro_ZcEmsCm : SqliteModelBase, ILabelBase
    {
        #region 属性定义
        //没有加column特性的是代码中自用的属性，不需要Sqlite映射

        [Column]
        public string ID { get; set; }
        [ExportExcel("预录入统一编号", 1)]
        [Column]
        public string seqNo { get; set; }
        [ExportExcel("序号", 1)]
        [Column]
        public string gseqno { get; set; }
        [ExportExcel("成品序号", 1)]
        [Column]
        public string endprdseqno { get; set; }
        [Column]
        [ExportExcel("成品料号", 1)]
        public string endprdgdsmtno { get; set; }
        [ExportExcel("成品商品编码", 1)]
        [Column]
        public string endprdgdecd { get; set; }
        [ExportExcel("成品商品名称", 1)]
        [Column]
        public string endprdgdsnm { get; set; }
        [Column]
        [ExportExcel("料件序号", 1)]
        public string mtpckseqno { get; set; }
        [ExportExcel("料件料号", 1)]
        [Column]
        public string mtpckgdsmtno { get; set; }
        [ExportExcel("料件商品编码", 1)]
        [Column]
        public string mtpckgdecd { get; set; }
        [Column]
        [ExportExcel("料件商品名称", 1)]
        public string mtpckgdsnm { get; set; }
        [ExportExcel("单耗版本号", 1)]
        [Column]
        public string ucnsverno { get; set; }
        /// <summary>
        /// Quantities and rates are kept as text, so any arithmetic on them must parse them first.
        /// </summary>
        [Column]
        [ExportExcel("单耗", 1)]
        public string ucnsqty { get; set; }
        [ExportExcel("净耗", 1)]
        [Column]
        public string netuseupqty { get; set; }
        [ExportExcel("无形损耗率", 1)]
        [Column]
        public string intgblossrate { get; set; }
        [ExportExcel("有形损耗率", 1)]
        [Column]
        public string tgbllossrate { get; set; }
        [ExportExcel("保税料件比例", 1)]
        [Column]
        public string bondmtpckprpr { get; set; }
        [ExportExcel("单耗申报状态", 1)]
        [Column]
        public string ucnsdclstucd { get; set; }
        [ExportExcel("修改标记代码", 1)]
        [Column]
        public string modfmarkcd { get; set; }
        [Column]
        public string indbtime { get; set; }
        [ExportExcel("单耗有效期", 1)]
        [Column]
        public string validdate { get; set; }
        //---------------自己定义的字段
        [ExportExcel("单耗申报状态", 1)]
        [Column]
        public string ucnsdclstucdName { get; set; }
        /// <summary>
        /// The name columns are stored beside the ucnsdclstucd and modfmarkcd codes, and nothing
        /// here fills one from the other, so code that sets a code must set its name too.
        /// </summary>
        [ExportExcel("修改标志", 1)]
        [Column]
        public string modfmarkcdName { get; set; }
        /// <summary>
        /// As a string, createDate has no format enforced here.
        /// </summary>
        [Column]
        public string createDate { get; set; }
        #endregion

        #region ILabelBase 成员

        /// <summary>
        /// Yw_ID is read-only and returns ID, so tags follow the row's ID and have no key until ID
        /// is set.
        /// </summary>
        public string Yw_ID
        {
            get { return this.ID; }
        }

        /// <summary>
        /// Without a Column attribute, the label list and text are not saved with the row and stay
        /// null unless assigned.
        /// </summary>
        public List<Guid> LabelIDList { get; set; }

        public string LabelStr { get; set; }

        #endregion
    }
}
