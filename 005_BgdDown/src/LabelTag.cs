/*
 * Describes a label offered to the user: its name, type, GUID, background colour and whether it is
 * ticked. The full constructor sets every field, while the short one builds a default label from
 * just a name and a type.
 */
using System;

namespace BgdDown
{
    /// <summary>
    /// 标签对象
    /// </summary>
    public partial class LabelTag
    {
        /// <summary>
        /// 标签名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 标签类型
        /// </summary>
        public LabelType Type { get; set; }

        /// <summary>
        /// 标签ID
        /// </summary>
        public Guid Label_ID { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// 标签背景颜色
        /// </summary>
        public string Bg_Color { get; set; }


        /// <summary>
        /// 自定义标签
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_Type"></param>
        /// <param name="_Label_ID"></param>
        /// <param name="_Bg_Color"></param>
        /// <param name="_IsChecked"></param>
        public LabelTag(string _Name, LabelType _Type, Guid _Label_ID,string _Bg_Color,bool _IsChecked)
        {
            // No argument is checked, so a null name or colour is stored as given.
            Name = _Name;
            Type = _Type;
            Label_ID = _Label_ID;
            Bg_Color = _Bg_Color;
            IsChecked = _IsChecked;
            
        }


        /// <summary>
        /// 新增默认标签
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_Type"></param>
        public LabelTag(string _Name, LabelType _Type)
        {
            Name = _Name;
            Type = _Type;
            // Guid.Empty is the only ID this constructor gives, so every default label shares it;
            // Bg_Color stays null and IsChecked false.
            Label_ID = Guid.Empty;
        }
    }
}
