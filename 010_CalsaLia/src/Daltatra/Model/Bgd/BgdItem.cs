/*
 * Holds a date, an int count that defaults to 0, and four strings.
 */
using System;
namespace CalsaLia.Daltatra.Model.Bgd
{
    public class BgdItem
    {
        private DateTime _date;
        private int _count;
        private String _text1;
        private String _text2;
        private String _text3;
        private String _text4;
    }
}
