using System; 
using System.Linq.Expressions; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// The static field is per closed generic type, so each TIn/TOut pair has its own _FUNC.
    /// </summary>
    public partial class ExpressionGenericMapper<TIn, TOut>
    {
    }
}
