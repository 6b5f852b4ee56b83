/*
 * Partial class part with nine strings and four Decimal values interleaved in declaration order;
 * the Decimals default to 0 and the strings to null.
 */
using System;
namespace CalsaLia.Daltatra.Model.Fp
{
    public partial class FpItem
    {
        private String _text1;
        private String _text2;
        private String _text3;
        private Decimal _number1;
        private String _text4;
        private String _text5;
        private Decimal _number2;
        private String _text6;
        private Decimal _number3;
        private String _text7;
        private Decimal _number4;
        private String _text8;
        private String _text9;
    }
}
