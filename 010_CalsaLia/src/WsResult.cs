/*
 * Shapes a socket reply: an id, method and status, with the results nested in _args.
 */
namespace CalsaLia
{
    public class WsResult
    {
        public int _id { get; set; }
        public string _method { get; set; }
        public string _status { get; set; }
        public WsResultArgs _args { get; set; }
        public WsResult()
        {
        }
    }
}
