/*
 * Identifies a record by its fpNo and fpDm strings alone.
 */
namespace CalsaLia.Daltatra.Model.Fp
{
    public  partial class FpHmDm
    {
        public string fpNo { get; set; }

        public string fpDm { get; set; }
    }
}
