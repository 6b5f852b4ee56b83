/*
 * Static ZipLevel is shared by all code in the app domain and starts at 0 unless assigned.
 */
namespace CalsaLia
{
    public partial class ZipClass
    {
        public static int ZipLevel;
    }
}
