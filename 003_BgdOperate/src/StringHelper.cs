/*
 * Turns the escaped text of a quoted server reply (\" and \uXXXX sequences) back into plain text.
 */
using System.Text.RegularExpressions;

namespace BgdOperate
{
    public class StringHelper
    {
        /// <summary>
        /// 转义字符串还原，如\u6210\u529f还原为成功
        /// </summary>
        public static string Decode(string str)
        {
            return Regex.Unescape(str);
        }
    }
}
