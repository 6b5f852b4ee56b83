/*
 * Holds a single string Pc, with the same name and type as Pc on SbYmPc, TssbCk and TssbJh.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class RqGridItem
    {
        public string Pc { get; set; }
    }
}
