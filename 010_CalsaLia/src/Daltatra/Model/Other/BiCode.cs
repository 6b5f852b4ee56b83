/*
 * Holds a name and code pair as two plain string properties.
 */
namespace CalsaLia.Daltatra.Model.Other
{
    public partial class BiCode
    {
        public string biname { get; set; }

        public string bicode { get; set; }
    }
}
