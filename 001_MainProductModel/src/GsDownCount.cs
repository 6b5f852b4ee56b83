/*
 * Same shape as EvritroDownInfo: a name string and two integer counts.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public class GsDownCount
    {
        private string name;

        private int count1;

        private int count2;
    }
}
