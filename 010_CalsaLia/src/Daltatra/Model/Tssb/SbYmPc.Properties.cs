/*
 * Every field is a string except Ckdjsl, a nullable decimal that stays null when absent. Hwdh is a
 * string here but a nullable decimal on TssbCk, so values moved between the two need conversion.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class SbYmPc
    {
        public string Jhdh { get; set; }
        public string Hwdh { get; set; }
        public string Hwxh { get; set; }
        public string Pldh { get; set; }
        public string Kchwbs { get; set; }
        public string Pchwly { get; set; }
        public string Pc { get; set; }
        public string Bz { get; set; }
        public string Status { get; set; }
        public string Hwnb { get; set; }
        public decimal? Ckdjsl { get; set; }
    }
}
