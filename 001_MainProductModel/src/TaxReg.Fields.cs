/*
 * Declares state for TaxReg: five integers that default to zero, a flag that defaults to false,
 * four strings, and a GsDownCount list that stays null until assigned.
 */
namespace MainProduct.Model
{
    public partial class TaxReg
    {
        private int number1;
        private int number2;
        private string text1;
        private int number3;
        private bool flag;
        private string text2;
        private string text3;
        private string text4;
        private int number4;
        private int number5;
        private System.Collections.Generic.List<MainProduct.Model.GsDownCount> downCounts;
    }
}
