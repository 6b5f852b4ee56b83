/*
 * Add, 0, is the default value; the rest number on as 1, 2, 3.
 */
namespace MainProduct.Model
{
    public enum LabelType
    {
        Add = 0,
        Remove,
        Manager,
        Customize,
    }
}
