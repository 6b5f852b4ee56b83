/*
 * Attribute type that stores a single private text string.
 */
using System; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class SqlAttribute : Attribute
    {
        private string text;
    }
}
