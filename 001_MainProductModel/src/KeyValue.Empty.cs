#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// A pair of strings, key and value.
    /// </summary>
    public partial class KeyValue
    {
    }
}
