/*
 * Holds five strings, two DateTime values and one Decimal; unset dates read as DateTime.MinValue.
 */
using System;
namespace CalsaLia.Daltatra.Model.Bgd
{
    public class BgdHlCheck
    {
        private String _text1;
        private String _text2;
        private DateTime _date1;
        private DateTime _date2;
        private String _text3;
        private Decimal _number;
        private String _text4;
        private String _text5;
    }
}
