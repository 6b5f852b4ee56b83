/*
 * Adds a YsbYmPcResult list to MsgResult; the list stays null until assigned.
 */
using System.Collections.Generic;

#nullable disable
namespace CalsaLia.Daltatra.Model.Tssb
{
  public class YsbResult : MsgResult
  {
    public List<YsbYmPcResult> YsbYmPcResultList { get; set; }
  }
}
