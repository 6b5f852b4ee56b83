/*
 * Adds a rows value, kept as a string rather than a number, to MsgResult.
 */
using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    public class MsgRowsResult:MsgResult
    {
        string _rows;

        /// <summary>
        /// 受影响行
        /// </summary>
        public string rows { get => _rows; set => _rows = value; }
    }
}
