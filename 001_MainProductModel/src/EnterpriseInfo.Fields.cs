/*
 * Record held in private fields: an integer id, eight strings, one date, three flags and one
 * further integer.
 */
using System; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class EnterpriseInfo
    {
        private int id;

        private string text1;

        private string text2;

        private string text3;

        private string text4;

        private string text5;

        /// <summary>
        /// Non-nullable DateTime, so an unassigned value reads as DateTime.MinValue.
        /// </summary>
        private DateTime date;

        private bool flag1;

        private int number;

        private string text6;

        private string text7;

        private string text8;

        private bool flag2;

        private bool flag3;
    }
}
