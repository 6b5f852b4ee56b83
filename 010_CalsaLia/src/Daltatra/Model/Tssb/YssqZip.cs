/*
 * Describes one package record as plain auto-properties, all strings except the integer xzcs;
 * unassigned strings stay null.
 */
#nullable disable
namespace CalsaLia.Daltatra.Model.Tssb
{
  public class YssqZip
  {
    public string cyCpcode { get; set; }

    public string ewm { get; set; }

    public string ewmYwlx { get; set; }

    public string fileName { get; set; }

    public string filepath { get; set; }

    public string flag { get; set; }

    public string opDate { get; set; }

    public string opUser { get; set; }

    public string qyId { get; set; }

    public string sbPc { get; set; }

    public string sbYm { get; set; }

    public string scDate { get; set; }

    public string uuid { get; set; }

    /// <summary>
    /// The only non-string member, so it can never be null and reads as 0 until a value is
    /// assigned.
    /// </summary>
    public int xzcs { get; set; }

    public string yl1 { get; set; }

    public string ywlxMs { get; set; }

    public string zipYwlx { get; set; }

    public string zzjgId { get; set; }
  }
}
