/*
 * Bundles the names, paths and identifiers of one package with its YssqZip record and a
 * string-to-string resMap; filling and reading them is left to other code.
 */
using System.Collections.Generic;

#nullable disable
namespace CalsaLia.Daltatra.Model.Tssb
{
  public class WzhSbMd5
  {
    public string msgKey { get; set; }

    public string zipName { get; set; }

    public string sbPc { get; set; }

    /// <summary>
    /// Null until assigned.
    /// </summary>
    public Dictionary<string, string> resMap { get; set; }

    public string path { get; set; }

    public string msgFileName { get; set; }

    public string uuid { get; set; }

    public string msgPath { get; set; }

    public YssqZip yssqZip { get; set; }

    public string fileIds { get; set; }
  }
}
