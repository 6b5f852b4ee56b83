/*
 * Holds one goods-filing ledger record as flat string properties, each marked as both a database
 * column and an Excel export field. It implements ILabelBase through three properties that carry
 * neither attribute.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsItem : SqliteModelBase,ILabelBase
    {
        /// <summary>
        /// Every ExportExcel attribute in this class passes an empty label and the same second
        /// argument 1, unlike the named labels on the warehouse record.
        /// </summary>
        [Column]
        [ExportExcel("", 1)]
        public string ID { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string seqNo { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string emsNo { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string documentNo { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string tradeCode { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string tradeSccd { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string tradeName { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string ownerCode { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string ownerSccd { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string ownerName { get; set; }
        /// <summary>
        /// Each code is stored next to its own display-name column (emsType with emsTypeName, and
        /// likewise declareType, exeMark and status). Nothing here derives one from the other, so a
        /// change to a code leaves its name as it was.
        /// </summary>
        [Column]
        [ExportExcel("", 1)]
        public string emsType { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string emsTypeName { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string declareType { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string declareTypeName{ get; set; }
        /// <summary>
        /// endDate, declareDate and createDate are plain strings, so assigning them does no parsing
        /// or format check.
        /// </summary>
        [Column]
        [ExportExcel("", 1)]
        public string endDate { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string emsApprNo { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string declareDate { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string exeMark { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string exeMarkName { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string status { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string statusName { get; set; }
        [Column]
        [ExportExcel("", 1)]
        public string createDate { get; set; }
        /// <summary>
        /// Yw_ID returns an empty string on every read. Like LabelIDList and LabelStr, it has no
        /// Column or ExportExcel attribute.
        /// </summary>
        public string Yw_ID
        {
            get
            {
                return "";
            }
        }
        public List<Guid> LabelIDList { get; set; }
        public string LabelStr { get; set; }
       
    }
}
