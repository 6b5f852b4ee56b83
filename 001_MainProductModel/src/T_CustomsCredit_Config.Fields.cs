/*
 * Derives from SqliteModelBase and adds three private string fields.
 */
#nullable enable 
namespace MainProduct.Model 
{
    public partial class T_CustomsCredit_Config : SqliteModelBase
    {
        private string text1;

        private string text2;

        private string text3;
    }
}
