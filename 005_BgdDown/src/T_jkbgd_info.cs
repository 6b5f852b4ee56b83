/*
 * Extends the shared import declaration record with the ILabelBase members: a business ID read
 * from the inherited BGD_GUID, and a label ID list and label string that are set separately and
 * never synchronized here.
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
    /// 进口报关单实体类
    /// </summary>
    public class T_jkbgd_info : BgdOperate.T_jkbgd_info, ILabelBase
    {
        #region ILabel
        /// <summary>
        /// 业务ID
        /// </summary>
        public string Yw_ID
        {
            // Recomputed on each read rather than stored, so changing BGD_GUID changes this value
            // at once.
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
    }

}
