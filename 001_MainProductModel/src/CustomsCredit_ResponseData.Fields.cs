/*
 * Generic container holding two lists that share the element type T.
 */
using System.Collections.Generic; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class CustomsCredit_ResponseData<T>
    {

        private List<T> list1;

        private List<T> list2;
    }
}
