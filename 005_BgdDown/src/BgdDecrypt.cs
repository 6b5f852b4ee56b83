/*
 * Static helpers that take declaration XML strings; as written, both methods return null.
 */
namespace BgdDown
{
    public class BgdDecrypt
    {
        public static string Decrypt2(string pwd, string bgd_xml)
        {
            return null;
        }

        public static string StripInvalidXmlChars(string input)
        {
            return null;
        }
    }
}
