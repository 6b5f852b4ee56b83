/*
 * Record of two strings, a LabelType value, a Guid id and a flag.
 */
using System; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class LabelTag
    {
        private string text1;

        private LabelType labelType;

        private Guid id;

        private bool flag;

        private string text2;
    }
}
