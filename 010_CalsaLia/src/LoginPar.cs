/*
 * Gathers the values needed to log a company in and turns them into two string maps. Toparameters
 * builds the token request from the company name, credit code and the CA and signing fields.
 * ToLoginparameters builds the company login request from the registration and scoring codes. Both
 * read the current property values at call time, so properties must be set before either call.
 * Both use fixed, distinct literal keys, so Add never meets a duplicate key, and unset properties
 * go in as null values.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// 登录参数
    /// </summary>
    public partial class LoginPar
    {
        #region IC卡登录
        /// <summary>
        /// IC卡机编号
        /// </summary>
        private string _icCard;
        public string icCard { get { return _icCard; } set { _icCard = value; } }
        /// <summary>
        /// 经营单位统一社会信用代码
        /// </summary>
        private string _certNo;
        public string certNo { get { return _certNo; } set { _certNo = value; } }
        /// <summary>
        /// 用于IC卡登录时进行数字签名的数据。 Log_Type=ICCard时必传。
        /// </summary>
        private string _signData;
        public string signData { get { return _signData; } set { _signData = value; } }

        #endregion
        #region CA卡登录
        /// <summary>
        /// 随机数,CA登录时必填
        /// </summary>
        private string _random;
        public string random { get { return _random; } set { _random = value; } }
        /// <summary>
        /// 单一窗口系统服务端时间，用于签名。CA登录时必填
        /// </summary>
        private string _serverDate;
        public string serverDate { get { return _serverDate; } set { _serverDate = value; } }
        /// <summary>
        /// 经营单位系统管理员编码（进口经营单位在国际贸易单一窗口中的用户名）（CA登录必填）
        /// </summary>
        private string _userPin;
        public string userPin { get { return _userPin; } set { _userPin = value; } }
        /// <summary>
        /// 登录令牌CA登录时需设值传入
        /// 1、该值可以从调用国际贸易单一窗口提供的Java登录cookies获取中的CASTGC的value
        /// 2、或者从登录页面 https://www.singlewindow.cn/dyyBeta/login.jsp 的HTML源码中的LT值获取
        /// </summary>
        private string _lt;
        public string lt { get { return _lt; } set { _lt = value; } }
        /// <summary>
        /// 登录令牌CA登录时需设值传入
        /// 1、该值可以从调用国际贸易单一窗口提供的Java登录cookies获取中的 JSESSIONID 的值
        /// 2、或者从登录页面 https://www.singlewindow.cn/dyyBeta/login.jsp 的HTML源码中的execution值获取
        /// </summary>
        private string _execution;
        public string execution { get { return _execution; } set { _execution = value; } }

        /// <summary>
        /// CA登录成功后，获登录获取token时需加该参数，必传。否则在WEB端重复登录会踢掉EDI端登录、反之亦然。
        /// </summary>
        private string _swLoginFlag;
        public string swLoginFlag { get { return _swLoginFlag; } set { _swLoginFlag = value; } }
        
        /// <summary>
        /// CA登录成功后，获登录获取token时需加，目前所有终端的事件ID是一样的。
        /// </summary>
        private string _eventIdValue;
        /// <summary>
        /// The property is named _eventId, the same text as the key it fills in Toparameters, while
        /// its backing field is _eventIdValue; renaming the property changes only C# references,
        /// not the map key.
        /// </summary>
        public string _eventId { get { return _eventIdValue; } set { _eventIdValue = value; } }
        #endregion
        /// <summary>
        /// 企业工商登记代码(登录必填)
        /// 目前尚未存储工商登记代码的，默认将系统申请的企业组织机构代码（字母大写）放入该字段，后续用户如完成变更申请维护，再予以更改。
        /// </summary>
        private string _CpCode;
        public string CpCode { get { return _CpCode; } set { _CpCode = value; } }
        /// <summary>
        /// 企业组织机构代码(登录必填)
        /// 该字段要求采集，如用户在维护企业信息时未提供组织机构代码，请用“XXXXXXXXX”填充，以便系统企业信息采集的完整性。
        /// </summary>
        private string _OrgCode;
        public string OrgCode { get { return _OrgCode; } set { _OrgCode = value; } }
        /// <summary>
        /// 登录方式
        /// 0 IC卡（默认）1 USB_KEY
        /// </summary>
        private int _login_type;
        /// <summary>
        /// An int defaults to 0, which the comment above lists as IC card, so a new instance starts
        /// in that mode without any assignment.
        /// </summary>
        public int login_type { get { return _login_type; } set { _login_type = value; } }
        /// <summary>
        /// 证书序列号(USB_KEY登录方式必填)
        /// </summary>
        private string _Cards;
        public string Cards { get { return _Cards; } set { _Cards = value; } }
        /// <summary>
        /// 社会信用代码(USB KEY登录方式必填)
        /// </summary>
        private string _lpid;
        public string lpid { get { return _lpid; } set { _lpid = value; } }
        /// <summary>
        /// 注册登记编号(USB KEY登录方式必填)，默认填：NULL
        /// </summary>
        private string _RegCpCode;
        public string RegCpCode { get { return _RegCpCode; } set { _RegCpCode = value; } }
        /// <summary>
        /// 社会信用代码(登录方式不为CA时必填)
        /// </summary>
        private string _SocialCreditCode;
        public string SocialCreditCode { get { return _SocialCreditCode; } set { _SocialCreditCode = value; } }
        /// <summary>
        /// 经营单位名称(登录方式不为CA时必填)
        /// </summary>
        private string _CpName;
        public string CpName { get { return _CpName; } set { _CpName = value; } }

        /// <summary>
        /// 优先级
        /// </summary>
        private string _dominate;
        public string dominate { get { return _dominate; } set { _dominate = value; } }

        /// <summary>
        /// 经营单位分值1
        /// 如果录入了社会信用代码与经营单位名称，特殊加工贸易核审结果合并节点获取时，需带入该参数，取值：1
        /// 也可不带入该字段，则前置机获取归并合并清单后，默认取种质量分和总积分两个值。
        /// </summary>
        private string _t1;
        public string t1 { get { return _t1; } set { _t1 = value; } }
        /// <summary>
        /// 备案经营单位总积分
        /// 如果录入了社会信用代码与经营单位名称，特殊加工贸易核审结果合并节点获取时，需带入该参数，取值：2
        /// </summary>
        private string _tps;
        public string tps { get { return _tps; } set { _tps = value; } }

        /// <summary>
        /// token获取参数
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> Toparameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // UserName is filled from CpName and PassWord from the SocialCreditCode backing field,
            // so the token request carries the company name and credit code; if either is unset,
            // null goes in.
            parameters.Add("UserName", this.CpName);
            parameters.Add("PassWord", this._SocialCreditCode);
            parameters.Add("OrgCode", this.OrgCode);
            // LogType, CoperatorType and LdapCustCA are fixed literals, so every token request
            // declares an IC card login of operator type 1 whatever the other properties hold. The
            // client IP and MAC entries are always empty strings.
            parameters.Add("LogType", "ICCard");
            parameters.Add("CoperatorType", "1");
            parameters.Add("ClientIPInfo", "");
            parameters.Add("MacAddressInfo", "");
            parameters.Add("LdapCustCA", "false");
            // This entry and the CA entries below are added whether or not they are set, and the
            // map itself never drops a null.
            parameters.Add("SignData", this.signData);
            parameters.Add("random", this.random);
            parameters.Add("serverDate", this.serverDate);
            parameters.Add("userPin", this.userPin);
            parameters.Add("lt", this.lt);
            parameters.Add("execution", this.execution);
            parameters.Add("swLoginFlag", this.swLoginFlag);
            parameters.Add("_eventId", this._eventId);

            // A new dictionary is built on every call, so the caller owns it and can change
            // entries without touching this object.
            return parameters;
        }

        /// <summary>
        /// 企业登录所需参数
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> ToLoginparameters()
        {

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // Unlike the token map, every key here is spelled exactly as its property, and no
            // value is a fixed literal.
            parameters.Add("CpCode", this.CpCode);
            parameters.Add("OrgCode", this.OrgCode);
            parameters.Add("lpid", this.lpid);
            parameters.Add("RegCpCode", this.RegCpCode);
            parameters.Add("SocialCreditCode", this.SocialCreditCode);
            parameters.Add("CpName", this.CpName);
            // t1 and tps are always added; their field comments give 1 and 2 as the values for the
            // special processing trade merge, and an unset one goes in as null rather than being
            // left out.
            parameters.Add("t1", this.t1);
            parameters.Add("tps", this.tps);
            // As with Toparameters, the returned map is a fresh snapshot of the values at call
            // time.
            return parameters;

        }
    }
}
