/*
 * What the label functions of the base form (frmWinBase) use: the two fixed label actions (add a
 * new label, clear) and a label picked by its id, each with its label type; value conversion,
 * safe XML attribute reads, the error log, and the menu item type the label click skips.
 */
using System;
using System.ComponentModel;
using System.Xml;
using DevExpress.XtraBars;

namespace BgdDown
{
    public partial class LabelTag
    {
        /// <summary>
        /// 新增标签
        /// </summary>
        public static readonly LabelTag add = new LabelTag("add", LabelType.Add);
        /// <summary>
        /// 清除标签
        /// </summary>
        public static readonly LabelTag empty = new LabelTag("empty", LabelType.Remove);

        /// <summary>
        /// 按标签按钮Id取标签：0新增，1清除，其余为自定义标签
        /// </summary>
        public static explicit operator LabelTag(int id)
        {
            return id == (int)LabelType.Add ? add : id == (int)LabelType.Remove ? empty : new LabelTag(id.ToString(), LabelType.Customize);
        }
    }

    public class LabelTagToLabelType
    {
        public LabelType map(LabelTag labelTag)
        {
            return labelTag.Type;
        }
    }
}

namespace BgdDown.Common
{
    public class common
    {
        /// <summary>
        /// 转换为T，空值为T的默认值
        /// </summary>
        public static T GetValue<T>(object value)
        {
            if (value == null || value == DBNull.Value) return default(T);
            if (value is T) return (T)value;
            if (typeof(T) == typeof(Guid)) return (T)(object)Guid.Parse(value.ToString());
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFrom(value.ToString());
        }
    }

    public class XmlCommon
    {
        public static string SafeGetAttribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node == null || node.Attributes == null ? null : node.Attributes[name];
            return attribute == null ? "" : attribute.Value;
        }
    }

    public class TpError
    {
        public static void WriteError(string message)
        {
            ErrLog.AddLog(message);
        }
    }

    /// <summary>
    /// 菜单项（非标签按钮）
    /// </summary>
    public class MenuItemBase : BarButtonItem
    {
    }
}
