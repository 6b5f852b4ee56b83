/*
 * The images the ribbon and toolbars show (blank placeholders: the original pictures are not part
 * of the project).
 */
using System.Drawing;

namespace BgdDown.Properties
{
    internal class Resources
    {
        /// <summary>
        /// Each call returns a new 32x32 bitmap whose pixels are all zero, that is fully
        /// transparent. Every property read therefore allocates a fresh image, which the caller
        /// owns and may dispose.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(32, 32);
        }

        /// <summary>
        /// All 22 properties get their image from Blank, and none is cached, so two reads of one
        /// property give two distinct Bitmap objects.
        /// </summary>
        internal static Bitmap _3 { get { return Blank(); } }
        internal static Bitmap _export { get { return Blank(); } }
        internal static Bitmap access_24 { get { return Blank(); } }
        internal static Bitmap beaker_32 { get { return Blank(); } }
        internal static Bitmap doc_24 { get { return Blank(); } }
        internal static Bitmap doc_32_10 { get { return Blank(); } }
        internal static Bitmap excel { get { return Blank(); } }
        internal static Bitmap Exchange { get { return Blank(); } }
        internal static Bitmap file_32 { get { return Blank(); } }
        internal static Bitmap font { get { return Blank(); } }
        internal static Bitmap layeredup_32 { get { return Blank(); } }
        internal static Bitmap open_24 { get { return Blank(); } }
        internal static Bitmap Public { get { return Blank(); } }
        internal static Bitmap Souce_32 { get { return Blank(); } }
        internal static Bitmap Souce_32_13 { get { return Blank(); } }
        internal static Bitmap Statistic { get { return Blank(); } }
        internal static Bitmap sum { get { return Blank(); } }
        internal static Bitmap support_32 { get { return Blank(); } }
        internal static Bitmap Sys_Set { get { return Blank(); } }
        internal static Bitmap ValbeRex { get { return Blank(); } }
        internal static Bitmap xls_24_30 { get { return Blank(); } }
        internal static Bitmap xls_32_10 { get { return Blank(); } }
    }
}
