/*
 * Holds process-wide static state. It has the public strings CreditChinaName and Pwd3, plus
 * private strings, integers, a flag and lists of t_label_info, t_privilege_Sub, ProductInfo and
 * GsDownCount.
 */
using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public static partial class Global
    {

        public static string CreditChinaName;

        private static string text1;

        public static string Pwd3;

        private static List<t_label_info> labelInfos;

        private static string text2;

        private static List<t_privilege_Sub> privileges;

        private static int number1;

        /// <summary>
        /// This is the only field marked nullable, so code reading it must allow for null as well
        /// as an empty list.
        /// </summary>
        private static List<ProductInfo>? products;

        private static bool flag;

        private static int number2;

        private static List<GsDownCount> gsDownCounts;

        private static string text3;

        private static string text4;

        private static string text5;
    }
}
