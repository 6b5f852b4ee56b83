/*
 * Detail row keyed by an int Xh. PdBgdDTO.Xh is a decimal, so copying between them needs a cast.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class PdBgdDetail
    {
        public int Xh { get; set; }
        public string Ysbh { get; set; }
        public decimal Ysgg { get; set; }
        public string Jhdh { get; set; }
        public string Hwdh { get; set; }
        public string Kchwbs { get; set; }
        public string Bz { get; set; }
    }
}
