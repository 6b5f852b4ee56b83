/*
 * Wraps the inherited declaration join row with label data: the string form of the inherited
 * BGD_GUID serves as Yw_ID, next to a list of label GUIDs and a label string.
 */
using BgdOperate;
using System;
using System.Collections.Generic;

namespace BgdDown
{
    /// <summary>
    /// 自定义对象 报关单关联子表 附带标签列表
    /// </summary>
    public class BgdJoinBgdSub : BgdOperate.BgdJoinBgdSub, ILabelBase
    {
        public string Yw_ID
        {
            get
            {
                return base.BGD_GUID.ToString();
            }
        }

        /// <summary>
        /// Starts null; nothing here creates an empty list, so callers must assign it before use.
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
    }

}
