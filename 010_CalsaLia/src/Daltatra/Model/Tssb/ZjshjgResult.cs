/*
 * Adds a review verdict and its key to the members of MsgResult.
 */
using System;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public class ZjshjgResult:MsgResult
    {
        /**
             * 审核结果：审核通过PASS, 审核不通过UNPASS
             */
        private String _shFlag;

        /**
         * 密钥内容
         */
        private String _pw;

        /// <summary>
        /// Any string is accepted here; nothing limits it to PASS or UNPASS, so callers must
        /// compare the text themselves.
        /// </summary>
        public String shFlag
        {
            get { return _shFlag; }
            set { this._shFlag = value; }
        }
        public String pw
        {
            get { return _pw; }
            set { this._pw = value; }
        }
    }
}
