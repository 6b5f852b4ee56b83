/*
 * Holds one outgoing payment record as settable properties plus read-only properties computed from
 * them. Properties carrying Column and TransColumn attributes hold the stored and transferred
 * field values. The code-to-label properties only read payType, payMethod, txCode1, txCode2,
 * reportStatus and safeName, and keep no state of their own. bgdNoList, yShAmt and the two label
 * members have no attributes and are filled by callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BgdDown
{
    /// <summary>
    /// The Serializable attribute covers every member, so the List&lt;string&gt; and
    /// List&lt;Guid&gt; properties are serialized along with the scalar fields.
    /// </summary>
    [Serializable]
    public class t_FhData_info : SqliteModelBase,ILabelBase
    {
        /// <summary>
        /// ID and addTime carry Column but no TransColumn, so unlike the other columns they have no
        /// regulator field name attached.
        /// </summary>
        [Column]
        public string ID { get; set; }
        [Column]
        public DateTime addTime { get; set; }
        [Column]
        [TransColumn("CORPID")]
        public string corpId { get; set; }
        [Column]
        [TransColumn("RPTNO")]
        public string rptNo { get; set; }
        [Column]
        [TransColumn("SAFECODE")]
        public string safeCode { get; set; }
        [Column]
        [TransColumn("SAFENAME")]
        public string safeName { get; set; }
        [TransColumn("TXCODE1")]
        [Column]
        public string txCode1 { get; set; }
        [Column]
        [TransColumn("TXCODE2")]
        public string txCode2 { get; set; }
        [TransColumn("PAYMETHOD")]
        [Column]
        public string payMethod { get; set; }
        [Column]
        [TransColumn("CONTRACTNO")]
        public string contractNo { get; set; }
        [TransColumn("PAYTYPE")]
        [Column]
        public string payType { get; set; }
        /// <summary>
        /// The amounts are non-nullable decimals, so an instance that is never assigned one holds 0
        /// rather than null.
        /// </summary>
        [Column]
        [TransColumn("USDAMT")]
        public decimal usdAmt { get; set; }
        [Column]
        [TransColumn("COUNTRYCODE")]
        public string countryCode { get; set; }
        [TransColumn("REPORTSTATUS")]
        [Column]
        public string reportStatus { get; set; }
        [Column]
        [TransColumn("CORPNAME")]
        public string corpName { get; set; }
        [Column]
        [TransColumn("CUSTNAME")]
        public string custName { get; set; }

        [TransColumn("CREDITAMT")]
        [Column]
        public decimal creditAmt { get; set; }
        [TransColumn("TXAMT")]
        [Column]
        public decimal txAmt { get; set; }
        [TransColumn("TXAMT1")]
        [Column]
        public decimal txAmt1 { get; set; }
        [TransColumn("TXAMT2")]
        [Column]
        public decimal txAmt2 { get; set; }
        [Column]
        [TransColumn("ROWNUM")]
        public string rowNum { get; set; }
        [Column]
        [TransColumn("VERCODE")]
        public string verCode { get; set; }
        [TransColumn("OTHER_REPORT")]
        [Column]
        public string other_report { get; set; }
        [TransColumn("TXCCY")]
        [Column]
        public string txCcy { get; set; }
        /// <summary>
        /// bizDate and rptDate stay strings and no date parsing happens in this class.
        /// </summary>
        [Column]
        [TransColumn("BIZDATE")]
        public string bizDate { get; set; }
        [TransColumn("RPTDATE")]
        [Column]
        public string rptDate { get; set; }
        /// <summary>
        /// 付汇性质
        /// </summary>
        public string payTypeName
        {
            get
            {
                // Known codes map to fixed labels, for example "102" gives 货到付款. Any other code is
                // returned unchanged, so "105" displays as "105" and a null payType gives null.
                switch (payType)
                {
                    case "101":
                        return "预付货款";
                    case "102":
                        return "货到付款";
                    case "103":
                        return "到货前退款";
                    case "104":
                        return "退款";
                    case "199":
                        return "其它";
                    default:
                        return payType;
                }
            }
        }
        /// <summary>
        /// 付汇方式
        /// </summary>
        public string payMethodName
        {
            get
            {
                // Matching is exact and case-sensitive, so "a" falls to the default branch and is
                // returned as "a".
                switch (payMethod)
                {
                    case "A":
                        return "信用证";
                    case "B":
                        return "托收";
                    case "C":
                        return "汇款";
                    default:
                        return payMethod;
                }
            }
        }

        /// <summary>
        /// 交易编码
        /// </summary>
        public string txCodeName1
        {
            get
            {
                // No lookup is done here, and the raw transaction code is returned as the display
                // name.
                return txCode1;
            }
        }
        /// <summary>
        /// 交易编码2
        /// </summary>
        public string txCodeName2
        {
            get
            {
                return txCode2;
            }
        }

        /// <summary>
        /// 预收类
        /// </summary>
        public string PayTypeYS
        {
            get
            {
                // Yields "1" only for code "101", the advance-payment code. Every other value,
                // including null or empty, yields "0".
                if (payType == "101")
                {
                    return "1";
                }
                return "0";
            }
        }
        public string reportStatusName
        {
            get
            {
                // The local variable shadows the property so that it is read once. Null or empty
                // skips the switch, and unlisted codes break out to the check below.
                string reportStatus = this.reportStatus;
                if (!string.IsNullOrEmpty(reportStatus))
                {
                    switch (reportStatus)
                    {
                        case "00":
                            return "暂存";
                        case "01":
                            return "正常";
                        case "21":
                            return "待补正";
                        case "22":
                            return "补正";
                        case "23":
                            return "删除";
                        case "30":
                            return "作废";
                        default:
                            break;
                    }
                }
                // Only "99" gets a label past the switch, and that string ends with a trailing
                // space, so "99" returns "已办结 ". Any other unlisted, null or empty status returns
                // an empty string, never null.
                reportStatus = this.reportStatus;
                if (!string.IsNullOrEmpty(reportStatus) && reportStatus == "99")
                {
                    return "已办结 ";
                }
                return "";
            }
        }
        /// <summary>
        /// 报关单号
        /// </summary>
        public List<string> bgdNoList { get; set; }
        /// <summary>
        /// 报关单号
        /// </summary>
        public string bgdNos
        {
            get
            {
                // A null list gives null, while an empty list gives an empty string. For example,
                // ["A","B"] becomes "A,B".
                if (bgdNoList!=null)
                {
                    return string.Join(",", bgdNoList);
                }
                return null;
            }
        }
        /// <summary>
        /// 已核销金额
        /// </summary>
        public decimal yShAmt { get; set; }
        /// <summary>
        /// 右单ID
        /// </summary>
        public string Yw_ID
        {
            get
            {
                // Convert.ToString on a string returns it unchanged, so a null safeName yields
                // null and Yw_ID always mirrors safeName.
                return Convert.ToString(safeName);//转存依据（此处存ID）
            }
        }
        /// <summary>
        /// Both label members are plain properties. Nothing in this class derives LabelStr from
        /// LabelIDList, so each must be set separately.
        /// </summary>
        public List<Guid> LabelIDList { get; set; }
        public string LabelStr { get; set; }
        public Guid label_info_map_item { get; set; }
    }
}
