/*
 * Defines the top-level shape of the server's login answer, which Newtonsoft.Json fills in one
 * pass, building the nested objects from their own keys. Members marked NullValueHandling.Ignore
 * skip null: a JSON null for them leaves the field untouched, and they are left out when this
 * object is written while null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BgdDown
{
    [Serializable]
    public partial class LoginResult
    {
        /// <summary>
        /// This member has no null handling, so a null or missing "enterpriseinfo" leaves it null,
        /// and code that reads company details must check for that.
        /// </summary>
        private EnterpriseInfo _enterpriseInfo;
        [JsonProperty(PropertyName = "enterpriseinfo")]
        public EnterpriseInfo enterpriseInfo
        {
            get
            {
                return _enterpriseInfo;
            }
            set
            {
                _enterpriseInfo = value;
            }
        }
        private string _token;
        [JsonProperty(PropertyName = "token", NullValueHandling = NullValueHandling.Ignore)]
        public string token
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value;
            }
        }
        private Agent _agentInfo;
        [JsonProperty(PropertyName = "agentinfo", NullValueHandling = NullValueHandling.Ignore)]
        public Agent agentinfo
        {
            get
            {
                return _agentInfo;
            }
            set
            {
                _agentInfo = value;
            }
        }
        private PrivilegeReurn _privilegeInfo;
        /// <summary>
        /// This binds only to the key spelled "privileinfo", so a key spelled any other way is not
        /// picked up.
        /// </summary>
        [JsonProperty(PropertyName = "privileinfo", NullValueHandling = NullValueHandling.Ignore)]
        public PrivilegeReurn privileinfo
        {
            get
            {
                return _privilegeInfo;
            }
            set
            {
                _privilegeInfo = value;
            }
        }
        private BgdReg _bgdReg;
        [JsonProperty(PropertyName = "bgdreg", NullValueHandling = NullValueHandling.Ignore)]
        public BgdReg bgdreg
        {
            get
            {
                return _bgdReg;
            }
            set
            {
                _bgdReg = value;
            }
        }
        /// <summary>
        /// If "invitelist" is absent, the list stays null rather than empty, while an empty JSON
        /// array gives an empty list.
        /// </summary>
        private List<InviteInfo> _inviteList;
        [JsonProperty(PropertyName = "invitelist")]
        public List<InviteInfo> invitelist
        {
            get
            {
                return _inviteList;
            }
            set
            {
                _inviteList = value;
            }
        }
    }
}
