/*
 * Describes one label: a Guid key, a display name, background colour text, an integer sort
 * position and a Moduel number, each a [Column] property over a backing field. ModuelName adds a
 * derived value that is not mapped to a column. The static constructor registers the type with
 * SqliteAttrHelper before its first use.
 */
using System;


namespace MainProduct.Model
{
    /// <summary>
    /// 标签
    /// </summary>
    public partial class t_label_info : SqliteModelBase
    {
        public t_label_info()
            : base()
        { }

        #region 属性


        Guid _label_ID;

        string _name;

        string _bg_color;

        int _orderby;

        int _moduel;


        [Column]
        public Guid label_ID
        {
            get { return _label_ID; }
            set { _label_ID = value; }
        }

        [Column]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Column]
        public string bg_color
        {
            get { return _bg_color; }
            set { _bg_color = value; }
        }

        [Column]
        public int orderby
        {
            get { return _orderby; }
            set { _orderby = value; }
        }

        [Column]
        public int Moduel
        {
            get { return _moduel; }
            set { _moduel = value; }
        }

        /// <summary>
        /// Has no [Column] attribute and no backing field; each read calls ModuelCheck with the
        /// current Moduel, so the result follows any later change to Moduel.
        /// </summary>
        public string ModuelName
        {
            get { return Model.Common.DictionaryOperationForUIHelper.ModuelCheck(ModuelType.Moduel, Moduel); }
        }
        #endregion
        static t_label_info()
        {
            SqliteAttrHelper.Register<t_label_info>();
        }
    }
}
