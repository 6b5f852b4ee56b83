/*
 * Groups the bgdHead and bgdBody strings with a list of BgdNoticeFileItem entries.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class BgdNoticePdfFile
    {
        private string bgdHead;
        private string bgdBody;
        private List<BgdNoticeFileItem> files;
    }

}
