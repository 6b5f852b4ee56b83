/*
 * Holds one company account as a plain settable record covering identity, contact details,
 * registration, lock state, agent link, invite codes and login password. It has no constructor,
 * methods or checks, so strings stay null, the registration date stays at the default DateTime and
 * booleans stay false until a caller assigns them.
 */
using System;

namespace MainProduct.Model
{
    /// <summary>
    /// 企业信息类 
    /// <wiki>业务概念\企业账户</wiki>
    /// </summary>
    public partial class EnterpriseInfo
    {
        /// <summary>
        /// 标示ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string CpCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string CpName { get; set; }

        /// <summary>
        /// 企业邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 企业电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan { get; set; }

        /// <summary>
        /// 注册日期
        /// </summary>
        public DateTime RegDate { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool IsLock { get; set; }


        /// <summary>
        /// 代理商ID（只用于加盟商登陆）
        /// </summary>
        public int AgentID { get; set; }


        /// <summary>
        /// 企业邀请码
        /// </summary>
        public string InviteCode { get; set; }

        /// <summary>
        /// 我的邀请码
        /// </summary>
        public string MyInviteCode { get; set; }

        /// <summary>
        /// 登陆密码
        /// </summary>
        public string PassWord { get; set; }

        /// <summary>
        /// Has no documented meaning or logic here, and it is false on a new instance until
        /// assigned.
        /// </summary>
        public bool CanChange { get; set; }

        /// <summary>
        /// Like CanChange, this is a bare flag that starts false.
        /// </summary>
        public bool NeedSetPwd { get; set; }
    }
}
