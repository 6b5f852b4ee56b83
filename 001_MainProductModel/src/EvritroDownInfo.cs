/*
 * Pairs a name string with two integer counts in private fields.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public class EvritroDownInfo
    {
        private string name;

        private int count1;

        private int count2;
    }
}
