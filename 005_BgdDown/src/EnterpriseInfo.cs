/*
 * Holds one enterprise account from the login answer, filled by Newtonsoft.Json. Each private
 * field backs a plain get/set property with no checks, so whatever the JSON holds is stored as it
 * is. Properties with a JsonProperty attribute bind to the server's lowercase or snake_case keys.
 * The others bind by their own property names.
 */
using System;
using Newtonsoft.Json;

namespace BgdDown
{
    public class EnterpriseInfo
    {
        /// <summary>
        /// If the JSON has no "id" key, this stays 0, because int defaults to zero.
        /// </summary>
        private int _id;
        [JsonProperty(PropertyName = "id")]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        private string _cpCode;
        [JsonProperty(PropertyName = "cp_code")]
        public string CpCode
        {
            get
            {
                return _cpCode;
            }
            set
            {
                _cpCode = value;
            }
        }
        private string _cpName;
        [JsonProperty(PropertyName = "cp_name")]
        public string CpName
        {
            get
            {
                return _cpName;
            }
            set
            {
                _cpName = value;
            }
        }
        private string _email;
        [JsonProperty(PropertyName = "email")]
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }
        private string _tel;
        [JsonProperty(PropertyName = "tel")]
        public string Tel
        {
            get
            {
                return _tel;
            }
            set
            {
                _tel = value;
            }
        }
        private string _linkMan;
        [JsonProperty(PropertyName = "linkman")]
        public string LinkMan
        {
            get
            {
                return _linkMan;
            }
            set
            {
                _linkMan = value;
            }
        }
        /// <summary>
        /// This is a value type, so a missing "regdate" key leaves DateTime.MinValue, while an
        /// explicit JSON null cannot be stored and makes Newtonsoft.Json throw during
        /// deserialization.
        /// </summary>
        private DateTime _regDate;
        [JsonProperty(PropertyName = "regdate")]
        public DateTime RegDate
        {
            get
            {
                return _regDate;
            }
            set
            {
                _regDate = value;
            }
        }
        /// <summary>
        /// If the "islock" key is absent, this stays false.
        /// </summary>
        private bool _isLock;
        [JsonProperty(PropertyName = "islock")]
        public bool IsLock
        {
            get
            {
                return _isLock;
            }
            set
            {
                _isLock = value;
            }
        }
        /// <summary>
        /// If the "agent_id" key is absent, this stays 0.
        /// </summary>
        private int _agentId;
        [JsonProperty(PropertyName = "agent_id")]
        public int AgentID
        {
            get
            {
                return _agentId;
            }
            set
            {
                _agentId = value;
            }
        }
        /// <summary>
        /// This property and the four below have no JsonProperty, so Newtonsoft.Json writes them
        /// under their property names. When reading, it tries an exact match first and then a
        /// case-insensitive one.
        /// </summary>
        private string _inviteCode;
        public string InviteCode
        {
            get
            {
                return _inviteCode;
            }
            set
            {
                _inviteCode = value;
            }
        }
        private string _myInviteCode;
        public string MyInviteCode
        {
            get
            {
                return _myInviteCode;
            }
            set
            {
                _myInviteCode = value;
            }
        }
        /// <summary>
        /// Nothing excludes this property, so it is written out with every other member whenever
        /// this object is serialized to JSON.
        /// </summary>
        private string _passWord;
        public string PassWord
        {
            get
            {
                return _passWord;
            }
            set
            {
                _passWord = value;
            }
        }
        private bool _canChange;
        public bool CanChange
        {
            get
            {
                return _canChange;
            }
            set
            {
                _canChange = value;
            }
        }
        private bool _needSetPwd;
        public bool NeedSetPwd
        {
            get
            {
                return _needSetPwd;
            }
            set
            {
                _needSetPwd = value;
            }
        }
    }
}
