/*
 * One file entry made of path, base64 and md5hash strings; BgdNoticePdfFile keeps a list of these
 * entries.
 */
namespace CalsaLia
{
    public partial class BgdNoticeFileItem
    {
        private string path;
        private string base64;
        private string md5hash;
    }

}
