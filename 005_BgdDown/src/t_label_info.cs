/*
 * Describes one label: its Guid, its name, its background colour as text, its sort position and
 * its module number. It also offers a read-only module name that is worked out from that number.
 */
using System;

namespace BgdDown
{
    public class t_label_info
    {
        private Guid _label_ID;

        public Guid label_ID
        {
            get { return _label_ID; }
            set { _label_ID = value; }
        }
        private string _name;

        /// <summary>
        /// 标签名称
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _bg_color;

        /// <summary>
        /// 标签颜色
        /// </summary>
        public string bg_color
        {
            get { return _bg_color; }
            set { _bg_color = value; }
        }
        private int _orderby;

        /// <summary>
        /// 排序，约大越靠后
        /// </summary>
        public int orderby
        {
            get { return _orderby; }
            set { _orderby = value; }
        }

        private int moduel;
        /// <summary>
        /// 标签标记模块 区分最需要还是日常标签
        /// 0是默认值  1是最需要 2日常标签
        /// </summary>
        public int Moduel
        {
            get { return moduel; }
            set { moduel = value; }
        }

        /// <summary>
        /// This is computed on every read by casting Moduel to the LabelModuel enum and calling
        /// ToString. A number with no named member in that enum comes back as its digits, so for
        /// example 5 gives "5".
        /// </summary>
        public string ModuelName
        {
            get { return ((BgdDown.Moduel)Moduel).ToString(); }
        }

    }
}
