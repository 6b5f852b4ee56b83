/*
 * Extends the shared export declaration record with the ILabelBase members: a business ID taken
 * from the inherited BGD_GUID, and two settable label properties that nothing here keeps
 * consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ToolsManage;
using DBOperate;
using Newtonsoft.Json;
using System.Web;
using System.Data.SQLite;
using BgdDown;
using Newtonsoft.Json.Linq;
using DataSetAccess;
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
        #endregion
    
    }
}
