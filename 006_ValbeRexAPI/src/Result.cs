/*
 * Holds one API outcome: a success flag that starts true, a message that starts empty, and a T
 * payload that stays default until GetHtml fills it on success.
 */
namespace ValbeRex.API
{
    public partial class Result<T>
    {
        bool status = true;
        string msg = "";
        T data;
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        public T Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
