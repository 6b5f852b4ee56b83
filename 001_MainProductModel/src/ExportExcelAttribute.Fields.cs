/*
 * Attribute carrying a name string and an integer order, which is zero until set.
 */
using System; 
using System.Reflection; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class ExportExcelAttribute : Attribute
    {
        private string name;

        private int order;
    }
}
