/*
 * Carries one label's name, LabelType, Guid identifier, background colour string and checked flag
 * as settable properties.
 */
using System;

namespace MainProduct.Model
{
    public partial class LabelTag
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private LabelType type;

        public LabelType Type
        {
            get { return type; }
            set { type = value; }
        }

        private Guid label_ID;

        public Guid Label_ID
        {
            get { return label_ID; }
            set { label_ID = value; }
        }

        private bool isChecked;

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        private string bg_Color;

        public string Bg_Color
        {
            get { return bg_Color; }
            set { bg_Color = value; }
        }

        /// <summary>
        /// Copies each argument straight into its field with no checks, so null names or colours
        /// are kept as given.
        /// </summary>
        public LabelTag(string _Name, LabelType _Type, Guid _Label_ID, string _Bg_Color, bool _IsChecked)
        {
            name = _Name;
            type = _Type;
            label_ID = _Label_ID;
            bg_Color = _Bg_Color;
            isChecked = _IsChecked;
        }

        /// <summary>
        /// Sets only name and type; Label_ID keeps its default value, Bg_Color stays null and
        /// IsChecked stays false until assigned.
        /// </summary>
        public LabelTag(string _Name, LabelType _Type)
        {
            name = _Name;
            type = _Type;
        }
    }
}
