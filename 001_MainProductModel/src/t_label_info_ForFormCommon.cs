/*
 * The label fields as 007's label manager (frmLabel) reads them: LabelID and LabelName are the
 * stored label_ID and name, LabelColor is bg_color as an HTML colour, UserID is the owner's login
 * name and LoadStatus marks rows added or changed in the grid.
 */
using System;
using System.Drawing;

namespace MainProduct.Model
{
    public partial class t_label_info
    {
        public Guid LabelID
        {
            get { return label_ID; }
            set { label_ID = value; }
        }

        public string LabelName
        {
            get { return name; }
            set { name = value; }
        }

        public Color LabelColor
        {
            get { return string.IsNullOrEmpty(bg_color) ? Color.Empty : ColorTranslator.FromHtml(bg_color); }
            set { bg_color = ColorTranslator.ToHtml(value); }
        }

        public string UserID { get; set; }

        public LoadStatusType LoadStatus { get; set; }
    }

    /// <summary>
    /// 行状态
    /// </summary>
    public enum LoadStatusType
    {
        Unchanged,
        Added,
        Modified,
    }
}
