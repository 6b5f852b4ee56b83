/*
 * Helpers that turn text into a number and back, plus the item type of a user drop-down.
 */
namespace MainProduct.Common
{
    public static class Tools
    {
        /// <summary>文本转整数，不是整数时为 0</summary>
        public static int StringToInt(string value)
        {
            int result;
            // " 12 " gives 12 and "-3" gives -3, while "1.5", empty text and null give 0.
            return int.TryParse(value, out result) ? result : 0;
        }

        public static string IntToStringAMOUNT(int value)
        {
            return value.ToString();
        }
    }

    /// <summary>用户下拉框中的一项</summary>
    public class InfoHelper
    {
        public string UserCode { get; set; }
        public string UserName { get; set; }

        public override string ToString()
        {
            // Drop-downs show ToString, so the list displays the name while UserCode stays out of
            // sight.
            return UserName;
        }
    }
}
