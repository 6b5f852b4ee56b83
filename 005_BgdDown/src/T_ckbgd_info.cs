/*
 * Extends the shared export declaration record with the ILabelBase members: a business ID taken
 * from the inherited BGD_GUID, and two settable label properties that nothing here keeps
 * consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Web;
using System.Data.SQLite;
using BgdDown;
using Newtonsoft.Json.Linq;
using BgdOperate;
namespace BgdDown
{
    /// <summary>
    /// 出口报关单实体类
    /// </summary>
    public class T_ckbgd_info : BgdOperate.T_ckbgd_info, ILabelBase
    {
        #region ILabel
        /// <summary>
        /// 业务ID
        /// </summary>
        public string Yw_ID
        {
            // Computed on every read, so it always follows the current BGD_GUID and has no setter.
            get { return BGD_GUID.ToString(); }
        }
        /// <summary>
        /// 标签ID集合
        /// </summary>
        public List<Guid> LabelIDList { get; set; }
        /// <summary>
        /// 标签拼接的字符串
        /// </summary>
        public string LabelStr { get; set; }
        public Guid label_info_map_item { get; set; }
        #endregion

        #region 发票科目（报关单发票界面所用的字段）
        /// <summary>
        /// 报关单类型：进口"0"，出口"1"
        /// </summary>
        public string DecType
        {
            get { return ieFlag == "I" ? "0" : "1"; }
        }
        /// <summary>
        /// 报关单号（数字）
        /// </summary>
        public int CusDecl_No
        {
            get { int no; return int.TryParse(bgd_no, out no) ? no : 0; }
        }
        /// <summary>
        /// 报关单号（表格“报关单号”列）
        /// </summary>
        public string CusDeclNo
        {
            get { return bgd_no; }
        }
        public string CustomerCode
        {
            get { return tradeCode; }
        }
        public string CustomerName
        {
            get { return tradeName; }
        }
        public string TradeModeCode
        {
            get { return tradeMode; }
        }
        public DateTime CreateTime
        {
            get { DateTime t; return DateTime.TryParse(createTime, out t) ? t : DateTime.MinValue; }
        }
        public string Currency
        {
            get { return hlmc; }
        }
        public decimal Qty1
        {
            get { decimal d; return decimal.TryParse(sl, out d) ? d : 0; }
        }
        public decimal HLPrice
        {
            get { decimal d; return decimal.TryParse(hl, out d) ? d : 0; }
        }
        #endregion
    
    }
}
