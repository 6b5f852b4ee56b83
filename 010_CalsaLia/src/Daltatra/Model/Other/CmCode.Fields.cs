/*
 * Partial class part with thirteen strings and three Decimal values; CmcodeInTssbDcp stores an
 * instance of this type as the starting condition for its code matching.
 */
using System;
namespace CalsaLia.Daltatra.Model.Other
{
    public partial class CmCode
    {
        private String _text1;
        private String _text2;
        private String _text3;
        private String _text4;
        private Decimal _number1;
        private String _text5;
        private String _text6;
        private String _text7;
        private Decimal _number2;
        private String _text8;
        private String _text9;
        private Decimal _number3;
        private String _text10;
        private String _text11;
        private String _text12;
        private String _text13;
    }
}
