/*
 * Defines the EventArgs types that carry results to event subscribers: a login outcome, a log line
 * with a numeric flag, a control download address and a declaration count. Each value is set
 * through a constructor and exposed by a property. Every setter is private except IcCard's, which
 * any caller can set. CardClient raises WriteLogArgs through its OnWriteLog event.
 */
using System;

namespace CalsaLia
{
    /// <summary>
    /// 登录完成事件参数
    /// </summary>
    public class LoginCompletedArgs : EventArgs
    {
        /// <summary>
        /// Backing fields written by the constructors; the properties below read them directly.
        /// </summary>
        private bool _result;
        private string _cpcode;
        private string _iccard;
        private string _msg;
        private int _loginType;

        /// <summary>
        /// 返回结果
        /// </summary>
        public bool Result
        {
            get
            {
                return _result;
            }
            // The setter is private, so a handler can read the outcome but cannot change it for
            // later subscribers that receive the same args object.
            private set
            {
                _result = value;
            }
        }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message
        {
            get
            {
                return _msg;
            }
            private set
            {
                _msg = value;
            }
        }

        /// <summary>
        /// 登录成功时返回的企业CP码
        /// </summary>
        /// <summary>
        /// The login message under the name the download screens read.
        /// </summary>
        public string message
        {
            // Returns the same field as Message, so both names always give the same text.
            get
            {
                return _msg;
            }
        }

        /// <summary>
        /// Enterprise code passed to the constructor; it can be read outside the class but not
        /// changed there.
        /// </summary>
        public string CpCode
        {
            get
            {
                return _cpcode;
            }
            private set
            {
                _cpcode = value;
            }
        }

        /// <summary>
        /// 登录成功时返回的企业登录IC卡
        /// </summary>
        public string IcCard
        {
            get
            {
                return _iccard;
            }
            // This is the only public setter in these classes, so IcCard can be filled in after
            // construction. The four-argument constructor leaves it null until then. A subscriber
            // that sets it changes the value for every later subscriber of the same event.
            set
            {
                _iccard = value;
            }
        }

        /// <summary>
        /// 登录类型值
        /// </summary>
        public Int32 LoginType
        {
            get
            {
                return _loginType;
            }
            private set
            {
                _loginType = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_result"></param>
        /// <param name="_cpcode"></param>
        /// <param name="_msg"></param>
        /// <param name="_loginType"></param>
        public LoginCompletedArgs(bool _result, string _cpcode, string _msg, Int32 _loginType)
        {
            this._result = _result;
            this._cpcode = _cpcode;
            this._msg = _msg;
            this._loginType = _loginType;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_result"></param>
        /// <param name="_cpcode"></param>
        /// <param name="_iccard"></param>
        /// <param name="_msg"></param>
        /// <param name="_loginType"></param>
        public LoginCompletedArgs(bool _result, string _cpcode, string _iccard, string _msg, Int32 _loginType)
        {
            // Works like the four-argument constructor but also stores the IC card value.
            this._result = _result;
            this._cpcode = _cpcode;
            this._iccard = _iccard;
            this._msg = _msg;
            this._loginType = _loginType;
        }
    }

    /// <summary>
    /// 日志事件参数
    /// </summary>
    public partial class WriteLogArgs : EventArgs
    {
        private string _msg;
        /// <summary>
        /// CardClient passes 0 for connection and message logs and 7 for download progress and
        /// result logs.
        /// </summary>
        private Int32 _flag;

        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogMsg
        {
            get
            {
                return _msg;
            }
            private set
            {
                _msg = value;
            }
        }

        /// <summary>
        /// 日志标记，0未知1系统关键信息2系统警告信息3系统错误
        /// </summary>
        public Int32 LogFlag
        {
            get
            {
                return _flag;
            }
            private set
            {
                _flag = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_msg"></param>
        /// <param name="_flag"></param>
        public WriteLogArgs(string _msg, Int32 _flag)
        {
            this._msg = _msg;
            this._flag = _flag;
        }
    }

    /// <summary>
    /// 控件下载事件返回参数
    /// </summary>
    public partial class ClientControlArgs : EventArgs
    {
        /// <summary>
        /// The control download address given at construction; it is read-only from outside.
        /// </summary>
        private string _url;

        /// <summary>
        /// 控件下载地址
        /// </summary>
        public string ClientUrl
        {
            get
            {
                return _url;
            }
            private set
            {
                _url = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_url"></param>
        public ClientControlArgs(string _url)
        {
            this._url = _url;
        }
    }

    /// <summary>
    /// 查询报关单数量事件返回参数
    /// </summary>
    public class SearchBgdListArgs : EventArgs
    {
        /// <summary>
        /// The count reported by a declaration list search, fixed when the args object is created.
        /// </summary>
        private int _BgdCount;

        /// <summary>
        /// 报关单数量
        /// </summary>
        public int BgdCount
        {
            get
            {
                return _BgdCount;
            }
            private set
            {
                _BgdCount = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_BgdCount"></param>
        public SearchBgdListArgs(int _BgdCount)
        {
            this._BgdCount = _BgdCount;
        }
    }
}
