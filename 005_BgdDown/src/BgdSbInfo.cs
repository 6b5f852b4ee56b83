/*
 * Holds one goods line of a declaration together with its labels; Yw_ID simply returns ID, so the
 * label key is whatever ID the caller set.
 */
using System;
using System.Collections.Generic;

namespace BgdDown
{
    /// <summary>
    /// 报关单商品信息
    /// </summary>
    public class BgdSbInfo : ILabelBase
    {
        public string Yw_ID
        {
            get
            {
                // Returns null until ID is assigned, since nothing initializes it.
                return this.ID;
            }
        }

        /// <summary>
        /// Stays null until set; nothing here creates an empty list.
        /// </summary>
        private List<Guid> bqJh;
        public List<Guid> LabelIDList
        {
            get { return this.bqJh; }
            set { this.bqJh = value; }
        }

        private string bqZfc;
        public string LabelStr
        {
            get { return this.bqZfc; }
            set { this.bqZfc = value; }
        }
        public Guid label_info_map_item { get; set; }

#pragma warning disable
        public string ID { get; set; }
        public string bgd_no { get; set; }
        public string BgdNo
        {
            get { return bgd_no; }
            set { bgd_no = value; }
        }
        public string ZzsNsrsbh { get; set; }
        public string ZzsNsrmc { get; set; }
        public string CmCode { get; set; }
        public string Cpmc { get; set; }
        public int spxh { get; set; }
        public string spbh { get; set; }
        public string fjbh { get; set; }
        public string spmc { get; set; }
        public decimal tjmyj { get; set; }
        public string sb_ympc { get; set; }
        public string ldlp_no { get; set; }
        public string sb_no { get; set; }
        public int isSb { get; set; }
        /// <summary>
        /// Kept as a string, so no date parsing or validation happens here.
        /// </summary>
        public string lj_date { get; set; }
        public int spstatus { get; set; }
        public string jz { get; set; }//计重标志
        public string mz { get; set; }//毛重
        public string js { get; set; }//净重
#pragma warning restore
    }
}
