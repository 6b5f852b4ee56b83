/*
 * Pairs an authXml value and a data string with the event code.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class JqReqData
    {
        private authXml _auth;
        private string _data;
        /// <summary>
        /// 事件编码
        /// </summary>
        private string _eventCode;
    }
}
