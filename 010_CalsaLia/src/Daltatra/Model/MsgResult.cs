/*
 * Holds the key, info and type strings that every general result message carries. The list and
 * data result classes derive from it and add a payload to these three fields. All three stay null
 * until they are set.
 */
using CalsaLia.Daltatra.Model.Hl;
using CalsaLia.Daltatra.Model.Tssb;
using System.Web;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 返回信息结果（用于一般返回信息)
    /// </summary>
    public partial class MsgResult
    {
        private string _msgKey;

        public string msgKey
        {
            get { return _msgKey; }
            set { _msgKey = value; }
        }
        private string _msgInfo;

        public string msgInfo
        {
            get { return _msgInfo; }
            set { _msgInfo = value; }
        }
        private string _msgType;

        public string msgType
        {
            get { return _msgType; }
            set { _msgType = value; }
        }


    }
}
