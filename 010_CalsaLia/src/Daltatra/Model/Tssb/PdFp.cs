/*
 * Four string fields; Fphm, Fphss and Kphss match the names on PdSubmitFpInfo.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdFp
    {
        public string Fphm { get; set; }
        public string Fphss { get; set; }
        public string Kphss { get; set; }
        public string Gmfmc { get; set; }
    }
}
