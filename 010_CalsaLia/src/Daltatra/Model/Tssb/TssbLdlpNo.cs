/*
 * Wraps a single string Sidex, the same type as PdBgdDTO.Py.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class TssbLdlpNo
    {
        /// <summary>
        /// 流单号，Pdbgd.Py
        /// </summary>
        public string Sidex { get; set; }
    }
}
