/*
 * Carries a verification-code image, a log entry and a login outcome to event handlers; each
 * object is filled through its constructor and read through its properties.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Dravodor.Priretor
{
    public class GetKaptchaArgs : EventArgs
    {
        private Image _codeImg;
        public Image CodeImg { get { return _codeImg; } set { _codeImg = value; } }

        private bool _isLogin;
        /// <summary>
        /// The constructor leaves this false, so only a later assignment sets it.
        /// </summary>
        public bool IsLogin { get { return _isLogin; } set { _isLogin = value; } }

        public GetKaptchaArgs(Image _CodeImg)
        {
            this._codeImg = _CodeImg;
        }
    }

    public class WriteLogArgs : EventArgs
    {
        private String _msg;
        /// <summary>
        /// The private setter discards its value, so the constructor is the only way to set the
        /// message.
        /// </summary>
        public string LogMsg { get { return _msg; } private set { } }

        private int _flag;
        public int LogFlag { get { return _flag; } private set { } }

        public WriteLogArgs(String _msg,int _flag)
        {
            this._msg = _msg;
            this._flag = _flag;
        }
    }

    public class LoginCompletedArgs : EventArgs
    {
        private bool _result;
        /// <summary>
        /// As in WriteLogArgs, Result and Message are fixed by the constructor.
        /// </summary>
        public bool Result { get { return _result; } private set { } }
        private String _msg;
        public string Message { get { return _msg; } private set { } }

        public LoginCompletedArgs(bool _result,String _msg)
        {
            this._result = _result;
            this._msg = _msg;
        }
    }
}
