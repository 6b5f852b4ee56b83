#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Implicit values are Add 0, Remove 1, Manager 2 and Customize 3. Reordering them changes the
    /// stored numbers.
    /// </summary>
    public enum LabelType
    {
        Add,
        Remove,
        Manager,
        Customize
    }
}
