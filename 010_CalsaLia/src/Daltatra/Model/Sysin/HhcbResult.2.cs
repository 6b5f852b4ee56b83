namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// This field is null until assigned, so readers must handle a missing value.
    /// </summary>
    public class HhcbResult
    {
        private Hhcb _hhcb;
    }
}
