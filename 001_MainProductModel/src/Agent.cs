/*
 * Agent holds one record in private fields: an integer id, thirty-one strings, two dates, one flag
 * and two further integers. The class declares no constructors, properties or methods, so nothing
 * shown here reads or writes these fields.
 */
using System; 

#nullable enable 
namespace MainProduct.Model 
{
    public class Agent
    {
        private int id;

        private string text1;

        private string text2;

        private string text3;

        private string text4;

        /// <summary>
        /// Both dates are non-nullable DateTime values, so an unassigned one reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime date1;

        private DateTime date2;

        private bool flag;

        private string text5;

        private string text6;

        private string text7;

        private string text8;

        private string text9;

        private string text10;

        private string text11;

        private string text12;

        private string text13;

        private string text14;

        private string text15;

        private string text16;

        private string text17;

        private string text18;

        private string text19;

        private string text20;

        private string text21;

        private string text22;

        private string text23;

        private string text24;

        private string text25;

        private string text26;

        private string text27;

        private int number1;

        private int number2;

        private string text28;

        private string text29;

        private string text30;

        private string text31;
    }
}
