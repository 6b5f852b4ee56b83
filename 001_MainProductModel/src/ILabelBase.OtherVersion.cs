/*
 * Interface for types that expose labels as Guid lists, string lists and single strings. Only
 * Yw_ID is read-only.
 */
using System; 
using System.Collections.Generic; 

#nullable enable 
namespace MainProduct.Model 
{
    public interface ILabelBase
    {
        string Yw_ID { get;}

        List<Guid> LabelIDList { get;set;}

        string LabelStr { get;set;}

        List<string> LableStrList { get;set;}

        string LableStr_Plain { get;set;}
    }
}
