/*
 * Carries everything a login returns to the client in one object: the enterprise, agent, tax
 * registration and tax device records, the access token, and the privilege set. Each member is a
 * plain get/set pair over its own field with no checks, so a member stays null until it is
 * assigned.
 */

namespace MainProduct.Model
{
    //构造 登录结果
    public partial class LoginResult
    {
        //企业信息
        private EnterpriseInfo _enterpriseInfo;
        public EnterpriseInfo enterpriseInfo { get { return _enterpriseInfo; } set { _enterpriseInfo = value; } }

        //token
        private string _token;
        public string token { get { return _token; } set { _token = value; } }
        //代理商
        private Agent _agentinfo;
        public Agent agentinfo { get { return _agentinfo; } set { _agentinfo = value; } }
        //权限
        private PrivilegeReturn _privileinfo;
        public PrivilegeReturn privileinfo { get { return _privileinfo; } set { _privileinfo = value; } }
        //税务登记
        private TaxReg _taxreg;
        public TaxReg taxreg { get { return _taxreg; } set { _taxreg = value; } }
        //金税盘
        private EvritroReg _evritroReg;
        public EvritroReg jgmyreginfo { get { return _evritroReg; } set { _evritroReg = value; } }
    }
}
