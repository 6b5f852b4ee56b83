/*
 * Turns a stored module number into display text: the number is cast to the Moduel enum, the enum
 * field with that name is found by reflection, and its Description text is returned. When no field
 * has that name, or the field has no Description, the enum's own ToString text is returned
 * instead.
 */
using System.ComponentModel;

namespace MainProduct.Model
{
    /// <summary>
    /// 字典类型
    /// </summary>
    public enum ModuelType
    {
        Moduel,
    }
}

namespace MainProduct.Model.Common
{
    /// <summary>
    /// 界面显示用的字典转换
    /// </summary>
    public static class DictionaryOperationForUIHelper
    {
        /// <summary>
        /// 功能模块编号 → 模块名称（Moduel 枚举的 Description）
        /// </summary>
        public static string ModuelCheck(ModuelType type, int value)
        {
            Moduel moduel = (Moduel)value;
            System.Reflection.FieldInfo field = typeof(Moduel).GetField(moduel.ToString());
            DescriptionAttribute description = field == null ? null : (DescriptionAttribute)System.Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : moduel.ToString();
        }
    }
}
