#region
#endregion

namespace MainProduct.Model
{
    /// <summary>
    /// 经认定的失信企业
    /// </summary>
    public partial class T_CustomsCredit_Lostcredit : SqliteModelBase
    {
        #region Model
        /// <summary>
        /// 唯一序号
        /// </summary>
        [Column]
        public string ID { get; set; }
        /// <summary>
        ///1.非正常状态 ，2.正常状态 
        /// </summary>
        [Column]
        public string abnormalCondition { get; set; }
        /// <summary>
        ///上年度报送报告0.未报送报告1.已报送报告
        /// </summary>
        [Column]
        public string annReportFlag { get; set; }
        /// <summary>
        /// 检索截止年
        /// </summary>
        [Column]
        public string annalsDate { get; set; }
        /// <summary>
        /// 隶属关系
        /// </summary>
        [Column]
        public string apanage { get; set; }
        /// <summary>
        /// 隶属关系
        /// </summary>
        [Column]
        public string apanageRegion { get; set; }
        /// <summary>
        /// 有效期日期
        /// </summary>
        [Column]
        public string availDate { get; set; }
        /// <summary>
        /// 经营类别
        /// </summary>
        [Column]
        public string busiType { get; set; }
        /// <summary>
        /// 企业登记类型
        /// </summary>
        [Column]
        public string coClassPro { get; set; }
        /// <summary>
        /// 加工贸易标识
        /// </summary>
        [Column]
        public string crossBorderTradeFlags { get; set; }
        /// <summary>
        /// 备案地变更标识
        /// </summary>
        [Column]
        public string depCodeChg { get; set; }
        /// <summary>
        /// 经济类型
        /// </summary>
        [Column]
        public string ecoType { get; set; }
        /// <summary>
        /// 首次备案日期
        /// </summary>
        [Column]
        public string firstRegDate { get; set; }
        /// <summary>
        /// 最近一次备案日期
        /// </summary>
        [Column]
        public string lateRegDate { get; set; }
        /// <summary>
        /// 法定代表人
        /// </summary>
        [Column]
        public string lawMan { get; set; }
        /// <summary>
        /// 企业管理类别
        /// </summary>
        [Column]
        public string manaType { get; set; }
        /// <summary>
        /// 管理类别认定时间
        /// </summary>
        [Column]
        public string manatypeUseTime { get; set; }
        /// <summary>
        /// 经营企业名称
        /// </summary>
        [Column]
        public string nameSaic { get; set; }
        /// <summary>
        /// 海关编码
        /// </summary>
        [Column]
        public string regCoCgac { get; set; }
        /// <summary>
        /// 注销标识
        /// </summary>
        [Column]
        public string revokeFlag { get; set; }
        /// <summary>
        /// 经营地址
        /// </summary>
        [Column]
        public string saicAddr { get; set; }
        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        [Column]
        public string saicSysNo { get; set; }
        /// <summary>
        /// 数据标识序号
        /// </summary>
        [Column]
        public string seqNo { get; set; }
        /// <summary>
        /// 社会统一编码
        /// </summary>
        [Column]
        public string socialCreditCode { get; set; }
        /// <summary>
        /// 特殊经济功能区
        /// </summary>
        [Column]
        public string specialTradeZone { get; set; }
        /// <summary>
        /// 贸易方式
        /// </summary>
        [Column]
        public string tradeType { get; set; }
        #endregion Model
    }
}
