/*
 * Plain data holder for one record: sixty strings, eleven Decimal amounts and one DateTime, all
 * private, with no constructor or logic. Every instance therefore starts from the type defaults
 * until other code assigns the fields.
 */
using System;
namespace CalsaLia.Daltatra.Model.Bgd
{
    public class BgdDetail
    {
        /// <summary>
        /// Strings start as null, not as empty strings, so readers must handle null before calling
        /// string methods on any of these fields.
        /// </summary>
        private String _text1;
        private String _text2;
        private String _text3;
        private String _text4;
        private String _text5;
        private String _text6;
        /// <summary>
        /// Decimal defaults to 0, so an unset amount reads the same as a real zero, and telling
        /// them apart needs some other signal.
        /// </summary>
        private Decimal _number1;
        private Decimal _number2;
        private String _text7;
        private String _text8;
        private Decimal _number3;
        private String _text9;
        private String _text10;
        private String _text11;
        private String _text12;
        private String _text13;
        private String _text14;
        private String _text15;
        private String _text16;
        private String _text17;
        private String _text18;
        private String _text19;
        private String _text20;
        /// <summary>
        /// DateTime is a value type and cannot be null; an unassigned record holds
        /// DateTime.MinValue, which callers should treat as not set.
        /// </summary>
        private DateTime _date;
        private String _text21;
        private String _text22;
        private String _text23;
        private String _text24;
        private String _text25;
        private String _text26;
        private String _text27;
        private String _text28;
        private String _text29;
        private String _text30;
        private Decimal _number4;
        private Decimal _number5;
        private String _text31;
        private String _text32;
        private String _text33;
        private String _text34;
        private String _text35;
        private String _text36;
        private String _text37;
        private Decimal _number6;
        private String _text38;
        private String _text39;
        private String _text40;
        private String _text41;
        private String _text42;
        private String _text43;
        private String _text44;
        private Decimal _number7;
        private String _text45;
        private String _text46;
        private Decimal _number8;
        private String _text47;
        private Decimal _number9;
        private String _text48;
        private String _text49;
        private String _text50;
        private String _text51;
        private String _text52;
        private String _text53;
        private Decimal _number10;
        private String _text54;
        private String _text55;
        private String _text56;
        private String _text57;
        private String _text58;
        private String _text59;
        private String _text60;
        /// <summary>
        /// Decimal keeps 28 to 29 significant digits without binary rounding, so amounts stored
        /// here add up exactly in base ten.
        /// </summary>
        private Decimal _number11;
    }
}
