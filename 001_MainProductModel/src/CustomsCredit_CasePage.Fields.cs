/*
 * Three integer paging fields: pageNo, totalCount and pageCount, each zero until set.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public partial class CustomsCredit_CasePage
    {
        private int pageNo;

        private int totalCount;

        private int pageCount;
    }
}
