/*
 * Holds one row of text columns on SqliteModelBase; although nullable annotations are on, each
 * non-nullable string starts null, so an unassigned column reads as null rather than empty.
 */
#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Inherits SqliteModelBase and adds thirteen string fields.
    /// </summary>
    public partial class T_CustomsCredit_AbnormalCompany : SqliteModelBase
    {
        private string text1;

        private string text2;

        private string text3;

        private string text4;

        private string text5;

        private string text6;

        private string text7;

        private string text8;

        private string text9;

        private string text10;

        private string text11;

        private string text12;

        private string text13;
    }
}
