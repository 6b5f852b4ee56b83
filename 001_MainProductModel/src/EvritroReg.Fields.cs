/*
 * Record held in private fields: seven integers, a flag, two dates, two strings and a list of
 * EvritroDownInfo entries.
 */
using System; 
using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class EvritroReg
    {
        private int id;

        private int number1;

        private string text1;

        private int number2;

        private bool flag;

        /// <summary>
        /// Nullable date, so null can stand for an absent value, unlike date2, which reads as
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime? date1;

        private DateTime date2;

        private string text2;

        private int number3;

        private int number4;

        private int number5;

        private int number6;

        private List<EvritroDownInfo> downInfos;
    }
}
