/*
 * Column alignment for Excel export; Left is numbered 1.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// 导出Excel列对齐方式（其他模型在该位置传入1）
    /// </summary>
    public enum ExcelHelperTextJustify
    {
        Left = 1,
    }
}
