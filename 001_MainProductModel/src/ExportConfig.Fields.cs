/*
 * Generic class over T whose field here is a single name string.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public partial class ExportConfig<T>
    {
        private string name;
    }
}
