/*
 * Holds the string fields of one response together with a files list of BgdNoticePdfItem. That
 * list's item type differs from the BgdNoticeFileItem used in BgdNoticePdfFile's files list.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class BgdNoticePdfResponse
    {
        private string updateTimeSign;
        private string engGoodsNo;
        private string importExportType;
        private List<BgdNoticePdfItem> files;
        private string chgtmsno;
        private string notDutyIconFlag;
        private string manualNo;
        private string entryId;
        private string blNo;
        private string copGno;
        private string transTypeCode;
        private string skipScanCode;
        private string applyTime;
    }
}
