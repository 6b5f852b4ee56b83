/*
 * A success flag with an object array Values and a string array Names.
 */
namespace CalsaLia
{
    public partial class WsResultArgs
    {
        public bool Success { get; set; }
        public object[] Values { get; set; }
        public string[] Names { get; set; }
    }
}
