/*
 * Holds one set of string settings together with caMa as plain auto-properties with no checks, so
 * callers must parse or validate each value, and any member never assigned stays null.
 */

#nullable disable
namespace CalsaLia.Daltatra.Model.Tssb
{
  public class WzhSbCaMa
  {
    public string tranSwcode { get; set; }

    public string jcHhcbBz { get; set; }

    public string ckslFdbl { get; set; }

    public string jcSpdmBz { get; set; }

    public string ckjeFdbl { get; set; }

    public string yfl { get; set; }

    public string hhcbHlsx { get; set; }

    public string bfl { get; set; }

    public string ldlpNoQrfs { get; set; }

    public string dqSbym { get; set; }

    public string hhcbHlxx { get; set; }

    public string cifZFobBz { get; set; }

    /// <summary>
    /// Stored beside the settings, but nothing in this class computes it or checks it against them.
    /// </summary>
    public string caMa { get; set; }

    public string switchs { get; set; }

    public string jljgBz { get; set; }

    public string zfl { get; set; }
  }
}
