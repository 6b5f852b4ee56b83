using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// One row of the inventory list reply (ems_invt_query_list); the reply itself parses as an
    /// EmsInvtItem whose list holds the page's rows.
    /// </summary>
    public class EmsInvtItem
    {
        public string COPNO { get; set; }
        public string COPNO_VERSION { get; set; }
        public string PASS_NO { get; set; }
        public string RECEIVE_SEQNO { get; set; }
        public string ENT_CIQ_CODE { get; set; }
        public string IE_FLAG { get; set; }
        public string DESIGN_TYPE { get; set; }
        public string IS_REPEAT_IMPORT { get; set; }
        public string CREATE_TIME { get; set; }
        public List<EmsInvtItem> list { get; set; }
    }
}
