/*
 * Pairs a code string with a name string in private fields.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public class CodeData
    {
        private string code;

        private string name;
    }
}
