/*
 * Per-Fphm record. Apart from Fphm, every field also appears with the same name and type on
 * PdSubmitBgdRowData.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdSubmitFpInfo
    {
        public string Fphm { get; set; }
        public string Fphss { get; set; }
        public string Kphss { get; set; }
        public decimal Fpje { get; set; }
        public decimal Fpbl { get; set; }
        public string Htts { get; set; }
    }
}
