/*
 * A result with an int code, a message, string data and a WsResultArgs.
 */
namespace CalsaLia
{
    public partial class WsResult
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public string Data { get; set; }
        public WsResultArgs Args { get; set; }
    }
}
