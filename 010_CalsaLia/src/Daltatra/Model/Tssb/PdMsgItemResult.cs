/*
 * Per-Bgdh outcome record. Status is a string, so the documented values must be compared as the
 * text "1" and "0".
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class PdMsgItemResult
    {
        public string Bgdh { get; set; }
        /// <summary>
        /// 1成功，0失败
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        public string Msg { get; set; }
    }
}
