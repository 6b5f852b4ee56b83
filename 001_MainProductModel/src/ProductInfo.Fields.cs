/*
 * A name, two strings and a nullable date, so the date may be absent.
 */
using System; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class ProductInfo
    {
        private string name;

        private DateTime? date;

        private string text1;

        private string text2;
    }
}
