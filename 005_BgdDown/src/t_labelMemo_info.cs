/*
 * Holds one link between a label, found by its Guid, and a business record, found by a string key,
 * along with the module number the link belongs to; every property is a plain get/set with no
 * checks.
 */
using System;

namespace BgdDown
{
    public class t_labelMemo_info
    {
        private Guid id;

        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }
        private int moduel;
        /// <summary>
        /// 标签标记模块 区分最需要还是日常标签
        ///0是默认值  1是最需要 2日常标签
        /// </summary>
        public int Moduel
        {
            get { return moduel; }
            set { moduel = value; }
        }
        private Guid label_ID;

        /// <summary>
        /// 标签id
        /// </summary>
        public Guid Label_ID
        {
            get { return label_ID; }
            set { label_ID = value; }
        }
        /// <summary>
        /// This key is a string rather than a Guid, so any record key text fits, and null is
        /// accepted.
        /// </summary>
        private string yw_ID;

        /// <summary>
        /// 业务id
        /// </summary>
        public string Yw_ID
        {
            get { return yw_ID; }
            set { yw_ID = value; }
        }
    }
}
