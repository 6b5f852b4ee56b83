/*
 * Declares TaxHelper's public IsWzf flag and four events that callers can attach handlers to.
 */
namespace CalsaLia
{
    public partial class TaxHelper
    {

        public bool IsWzf;


        public event SearchTaxListHandler OnSearchTaxList;

        public event QueryTaxDataHandler OnQueryTaxData;

        public event DownLoadBeforeHandler OnDownLoadBefore;

        public event QueryTaxFinishHandler OnQueryTaxFinish;
    }
}
