/*
 * One record per Fphm with decimal amount fields, plus a wrapper that tags it with a Bgdh and can
 * carry a single record, a list, or both.
 */
using System.Collections.Generic;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdFpDTO
    {
        public string Fphm { get; set; }
        public string Jfms { get; set; }
        public string Buyer_id { get; set; }
        public decimal Spbs { get; set; }
        public string Kpsj { get; set; }
        public decimal Wbhlj { get; set; }
        public decimal Cnyje { get; set; }
        public decimal Wbje { get; set; }
        public decimal Je { get; set; }
        public decimal Se { get; set; }
    }
    /// <summary>
    /// Data and Datalist are independent and both start null; nothing here keeps them consistent or
    /// requires either one to be set.
    /// </summary>
    public class PdFpDTOData
    {
        public string Bgdh { get; set; }
        public PdFpDTO Data { get; set; }
        public List<PdFpDTO> Datalist { get; set; }
    }
}
