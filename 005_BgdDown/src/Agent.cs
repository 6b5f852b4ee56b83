using System;

namespace BgdDown
{
    /// <summary>
    /// 代理商类
    /// </summary>
    public class Agent
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 合作开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }


        /// <summary>
        /// 合作结束日期
        /// </summary>
        public DateTime EndDate { get; set; }


        /// <summary>
        /// 有效标志
        /// </summary>
        public bool ValidFlag { get; set; }


        /// <summary>
        /// 代理商编码
        /// </summary>
        public string Code { get; set; }


        /// <summary>
        /// 代理商绑定的产品
        /// </summary>
        public string AgentProduct { get; set; }

        /// <summary>
        /// BGD登录名
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// BGD登录密码
        /// </summary>
        public string LoginPwd { get; set; }

        /// <summary>
        /// 备忘录
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 代理商区域
        /// </summary>
        public string AgentArea { get; set; }


        #region 图标区域
        /// <summary>
        /// 代理商提示右边图标
        /// </summary>
        public string TipRight { get; set; }


        /// <summary>
        /// 代理商提示左边图标
        /// </summary>
        public string TipLeft { get; set; }


        /// <summary>
        /// 代理商提示左边图标动作URL
        /// </summary>
        public string TipLeftActionTo { get; set; }


        /// <summary>
        /// 代理商提示右边图标动作URL
        /// </summary>
        public string TipRightActionTo { get; set; }


        /// <summary>
        /// 代理商提示左上图标
        /// </summary>
        public string TipLeftTop { get; set; }


        /// <summary>
        /// 代理商提示左上图标动作以URL
        /// </summary>
        public string TipLeftTopActionTo { get; set; }


        /// <summary>
        /// 代理商提示广告URL
        /// </summary>
        public string TipAdUrl { get; set; }


        /// <summary>
        /// 客户名称
        /// </summary>
        public string TipName { get; set; }


        /// <summary>
        /// 客户电话
        /// </summary>
        public string TipPhoneNum { get; set; }


        /// <summary>
        /// 客户邮箱
        /// </summary>
        public string TipEmail { get; set; }

        /// <summary>
        /// 客户网址
        /// </summary>
        public string TipUrl { get; set; }

        /// <summary>
        /// Logo图片URL
        /// </summary>
        public string TipImgUrl { get; set; }

        /// <summary>
        /// 文件水印
        /// </summary>
        public string TipWatermark { get; set; }

        /// <summary>
        /// 邮件服务器
        /// </summary>
        public string MailServer { get; set; }

        /// <summary>
        /// 邮箱用户名
        /// </summary>
        public string MailUser { get; set; }

        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string MailPassword { get; set; }

        /// <summary>
        /// 邮件发送者
        /// </summary>
        public string MailSender { get; set; }

        /// <summary>
        /// 免费下载次数
        /// </summary>
        public int FreeDownCount { get; set; }

        /// <summary>
        /// 针对代理商的收费下载次数
        /// </summary>
        public int ChargeDownCount { get; set; }

        /// <summary>
        /// 分享类型
        /// </summary>
        public string ShareStr { get; set; }


        /// <summary>
        /// 帮助文档URL
        /// </summary>
        public string HelpDocumentUrl { get; set; }


        /// <summary>
        /// 关于URL
        /// </summary>
        public string AboutUrl { get; set; }


        /// <summary>
        /// 主界面广告图片URL
        /// </summary>
        public string MainAdUrl { get; set; }
        #endregion
    }
}
