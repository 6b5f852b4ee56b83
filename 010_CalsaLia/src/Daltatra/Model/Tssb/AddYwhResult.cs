/*
 * Holds two strings, ywh and msg, and stands apart from MsgResult, so callers get no msgKey or
 * msgType. Both strings stay null until assigned.
 */
using System.Web;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public partial class AddYwhResult
    {
        private string _ywh;

        public string ywh
        {
            get
            {
                return _ywh;
            }

            set
            {
                _ywh = value;
            }
        }
        private string _msg;

        public string msg
        {
            get
            {
                return _msg;
            }

            set
            {
                _msg = value;
            }
        }
    }
}
