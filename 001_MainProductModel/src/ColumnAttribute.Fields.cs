/*
 * Custom attribute type that stores a single private name string.
 */
using System; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class ColumnAttribute : Attribute
    {
        private string name;
    }
}
