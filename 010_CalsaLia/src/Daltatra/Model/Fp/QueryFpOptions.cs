/*
 * Collects optional string filters and paging settings for a query; unset fields stay null.
 */
namespace CalsaLia.Daltatra.Model.Fp
{
    public partial class QueryFpOptions
    {
        public string fpNo { get; set; }

        public string kprq { get; set; }

        public string xfswsbh { get; set; }

        public string sbztDm { get; set; }

        public string zyFlag { get; set; }

        /// <summary>
        /// Nothing creates pageOptions here, so it stays null until assigned.
        /// </summary>
        public PageOptions pageOptions { get; set; }
    }
}
