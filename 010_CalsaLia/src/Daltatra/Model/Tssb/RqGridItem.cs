/*
 * Holds one drop-down entry; only its text is carried.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// cmcode下拉选项
    /// </summary>
    public partial class RqGridItem
    {
        public string text { get; set; }
    }
}
