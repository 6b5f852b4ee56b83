using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// Envelope of every reply of the e-invoice service: success flag, error message, payload.
    /// </summary>
    public class Result<T>
    {
        public bool success { get; set; }
        public ResultException exception { get; set; }
        public T result { get; set; }
    }

    public class ResultException
    {
        public string msg { get; set; }
    }

    /// <summary>
    /// Reply of the login proxy: the authorised trade codes.
    /// </summary>
    public class ResultAuthTradeCode<T>
    {
        public bool success { get; set; }
        public ResultException exception { get; set; }
        public List<AuthTradeCodeItem> result { get; set; }
    }

    public class AuthTradeCodeItem
    {
        public string ofcAuthTradeCode { get; set; }
    }

    /// <summary>
    /// Paged payload inside Result.result: return code ("000" is success), rows and page info.
    /// </summary>
    public class ResultQuery<T>
    {
        public ResultReturnInfo ReturnInfo { get; set; }
        public T List { get; set; }
        public ResultPageInfo PageInfo { get; set; }
    }

    public class ResultReturnInfo
    {
        public string ReturnCode { get; set; }
        public string ReturnMessage { get; set; }
    }

    public class ResultPageInfo
    {
        public int Total { get; set; }
        public int Pages { get; set; }
    }
}
