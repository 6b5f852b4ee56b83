/*
 * Row of amounts for one submitted entry. It has the Htts, Fphss, Kphss, Fpje and Fpbl fields of
 * PdSubmitFpInfo (all except Fphm) and the six amount fields of PdFpDTO.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdSubmitBgdRowData
    {
        public string Htts { get; set; }
        public string Fphss { get; set; }
        public string Kphss { get; set; }
        public decimal Fpje { get; set; }

        public decimal Fpbl { get; set; }
        public decimal Spbs { get; set; }
        public decimal Je { get; set; }
        public decimal Se { get; set; }
        public decimal Wbje { get; set; }
        public decimal Cnyje { get; set; }
        public decimal Wbhlj { get; set; }
    }
}
