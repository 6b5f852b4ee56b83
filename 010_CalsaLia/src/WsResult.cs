/*
 * Shapes a socket reply: an id, method and status, with the results nested in _args.
 */
namespace CalsaLia
{
    public partial class WsResult
    {
        public int _id { get; set; }
        public string _method { get; set; }
        public string _status { get; set; }
        public WsResultArgs _args { get; set; }

        /// <summary>
        /// Lower-case names of the card service's reply that CardClient reads and writes; they
        /// share the values above and in WsResult.Properties.cs.
        /// </summary>
        public string status { get { return _status; } set { _status = value; } }
        public string msg { get { return Msg; } set { Msg = value; } }
        public string data { get { return Data; } set { Data = value; } }
        public WsResult()
        {
        }
    }
}
