/*
 * Carries a reply's success flag, untyped data items and error messages.
 */
namespace CalsaLia
{
    public partial class WsResultArgs
    {
        public bool Result { get; set; }
        public object[] Data { get; set; }
        public string[] Error { get; set; }
        public WsResultArgs()
        {
        }
    }
}
