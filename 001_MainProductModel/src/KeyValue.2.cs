#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// A pair of strings, key and value.
    /// </summary>
    public class KeyValue
    {
        private string key;

        private string value;
    }
}
