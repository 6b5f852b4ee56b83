/*
 * The members that other callers read from a reply (009's dialogs, 005's main window), under their
 * names and over Status/Msg/Data: Successful = Status, ErrorMsg = Msg, Result = Data (declared on
 * the base ResultData<T>, since a class may not hold a member of its own name), Message = retCode
 * "0" on success or "-1" with retMsg = Msg (null when no reply came, i.e. Msg is null), XMLDATA = the
 * data text on success or Msg on failure. Tag carries a value of the caller's (the captcha guid).
 */
namespace ValbeRex.API
{
    public partial class Result<T> : ResultData<T>
    {
        public bool Successful
        {
            get { return Status; }
            set { Status = value; }
        }

        public string ErrorMsg
        {
            get { return Msg; }
            set { Msg = value; }
        }

        public object Tag { get; set; }

        public ResultMessage Message
        {
            get { return Msg == null ? null : new ResultMessage { retCode = Status ? "0" : "-1", retMsg = Msg }; }
        }

        public string XMLDATA
        {
            get { return Status ? Data as string : Msg; }
        }

        protected override T GetData() { return Data; }

        protected override void SetData(T value) { Data = value; }
    }

    public abstract class ResultData<T>
    {
        public T Result
        {
            get { return GetData(); }
            set { SetData(value); }
        }

        protected abstract T GetData();

        protected abstract void SetData(T value);
    }

    /// <summary>返回码与返回信息；作文本使用时即返回信息</summary>
    public class ResultMessage
    {
        public string retCode { get; set; }
        public string retMsg { get; set; }

        public static implicit operator string(ResultMessage message) { return message == null ? null : message.retMsg; }

        public override string ToString() { return retMsg; }
    }

    /// <summary>不带数据类型的返回结果</summary>
    public class Result : Result<object> { }
}
