/*
 * Extension helpers for Moduel descriptions, object conversion, Color-to-hex text and pattern
 * extraction from a string. Each body returns a constant whatever the input: null for the string
 * results and 0 for ToInt32.
 */
using System.Drawing;
using System.Dynamic;
using System.Security.Cryptography;

namespace MainProduct.Model
{
    public static class Extend
    {

        /// <summary>
        /// 获取描述信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetDescription(this Moduel obj)
        {
            return null;
        }

       

        public static string ToSafeString(this object o)
        {
            return null;
        }
        /// <summary>
        /// Returns 0 for any argument, null included, so a caller can't tell a real zero from input
        /// that doesn't convert.
        /// </summary>
        public static int ToInt32(this object o)
        {
            return 0;

        }
       
        public static string ToHexColor(this Color color)
        {
            return null;
        }

    /// <summary>
    /// 获取字符串
    /// </summary>
    /// <param name="str"></param>
    /// <param name="reg"></param>
    /// <returns></returns>
        public static string GetRegStr(this string str,string reg)
        {
            return null;
        }

       
   

    }
}
