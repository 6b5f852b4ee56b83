/*
 * t_ShData_info holds one payment entry as a SQLite model. Its stored values are properties tagged
 * [Column], and most also carry a [TransColumn] name in upper case. Read-only properties turn the
 * short code values (pay type, pay method, the two transaction codes and report status) into
 * display text. Two more derived values are PayTypeYS, which marks advance receipt or payment, and
 * bgdNos, which joins the declaration numbers held in bgdNoList. LabelIDList, LabelStr, bgdNoList
 * and yShAmt carry no [Column] tag, so they are plain in-memory values set by callers.
 */
using System;
using System.Collections.Generic;

namespace BgdDown
{
    public class t_ShData_info : SqliteModelBase,ILabelBase
    {
        private List<Guid> LabelIDList_value;
        private string LabelStr_value;
        /// <summary>
        /// Concatenating ID with an empty string gives a string that is never null: an ID of "17"
        /// yields "17", and a null ID yields "".
        /// </summary>
        public string Yw_ID
        {
            get
            {
                return (ID + "");
            }
        }
        /// <summary>
        /// LabelIDList and LabelStr are plain get/set pairs over private fields with no [Column]
        /// tag. They stay null until a caller assigns them.
        /// </summary>
        public List<Guid> LabelIDList
        {
            get
            {
                return this.LabelIDList_value;
            }
            set
            {
                this.LabelIDList_value = value;
            }
        }

        public string LabelStr
        {
            get
            {
                return this.LabelStr_value;
            }
            set
            {
                this.LabelStr_value = value;
            }
        }

        public Guid label_info_map_item { get; set; }

        /// <summary>
        /// ID and addTime carry only [Column]. Every later stored property also names an upper-case
        /// source key in [TransColumn].
        /// </summary>
        private string id;
        /// <summary>
        /// Id 
        ///</summary>
        [Column]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private DateTime addtime;
        /// <summary>
        /// 下载时间 
        ///</summary>
        [Column]
        public DateTime addTime
        {
            get { return addtime; }
            set { addtime = value; }
        }

        private string bizdate;
        /// <summary>
        /// bizDate is kept as text, unlike addTime, so no date parsing happens on this record.
        /// </summary>
        [TransColumn("BIZDATE")]
        [Column]
        public string bizDate
        {
            get { return bizdate; }
            set { bizdate = value; }
        }

        private string contractno_value;
        [TransColumn("CONTRACTNO")]
        [Column]
        public string contractno
        {
            get { return contractno_value; }
            set { this.contractno_value = value; }
        }

        private string corpid;
        [TransColumn("CORPID")]
        [Column]
        public string corpId
        {
            get { return corpid; }
            set { corpid = value; }
        }

        private string corpname;
        [TransColumn("CORPNAME")]
        [Column]
        public string corpName
        {
            get { return corpname; }
            set { corpname = value; }
        }

        private string countrycode;
        [TransColumn("COUNTRYCODE")]
        [Column]
        public string countryCode
        {
            get { return countrycode; }
            set { countrycode = value; }
        }

        /// <summary>
        /// creditAmt and the other decimal amounts default to 0 when never assigned, so an unset
        /// amount and a real zero look the same.
        /// </summary>
        private decimal creditamt;
        [TransColumn("CREDITAMT")]
        [Column]
        public decimal creditAmt
        {
            get { return creditamt; }
            set { creditamt = value; }
        }

        private string custname;
        [TransColumn("CUSTNAME")]
        [Column]
        public string custName
        {
            get { return custname; }
            set { custname = value; }
        }

        private string other_report_value;
        [TransColumn("OTHER_REPORT")]
        [Column]
        public string other_report
        {
            get { return other_report_value; }
            set { this.other_report_value = value; }
        }

        private string paymethod;
        [TransColumn("PAYMETHOD")]
        [Column]
        public string payMethod
        {
            get { return paymethod; }
            set { paymethod = value; }
        }

        private string paytype;
        [TransColumn("PAYTYPE")]
        [Column]
        public string payType
        {
            get { return paytype; }
            set { paytype = value; }
        }

        private string reportstatus;
        [TransColumn("REPORTSTATUS")]
        [Column]
        public string reportStatus
        {
            get { return reportstatus; }
            set { reportstatus = value; }
        }

        private string rownum;
        [TransColumn("ROWNUM")]
        [Column]
        public string rowNum
        {
            get { return rownum; }
            set { rownum = value; }
        }

        /// <summary>
        /// The backing field rptdate serves the rptDate property, whose TransColumn key is
        /// RPTDATE.
        /// </summary>
        private string rptdate;
        [TransColumn("RPTDATE")]
        [Column]
        public string rptDate
        {
            get { return rptdate; }
            set { rptdate = value; }
        }

        private string rptno;
        [TransColumn("RPTNO")]
        [Column]
        public string rptNo
        {
            get { return rptno; }
            set { rptno = value; }
        }

        private string safecode;
        [TransColumn("SAFECODE")]
        [Column]
        public string safeCode
        {
            get { return safecode; }
            set { safecode = value; }
        }

        private string safename;
        [TransColumn("SAFENAME")]
        [Column]
        public string safeName
        {
            get { return safename; }
            set { safename = value; }
        }

        /// <summary>
        /// txAmt, txAmt1 and txAmt2 are three separate stored amounts. Of the derived properties,
        /// only PayTypeYS reads any of them, and it uses txAmt alone.
        /// </summary>
        private decimal txamt;
        [TransColumn("TXAMT")]
        [Column]
        public decimal txAmt
        {
            get { return txamt; }
            set { txamt = value; }
        }

        private decimal txamt1;
        [TransColumn("TXAMT1")]
        [Column]
        public decimal txAmt1
        {
            get { return txamt1; }
            set { txamt1 = value; }
        }

        private decimal txamt2;
        [TransColumn("TXAMT2")]
        [Column]
        public decimal txAmt2
        {
            get { return txamt2; }
            set { txamt2 = value; }
        }

        private string txccy;
        [TransColumn("TXCCY")]
        [Column]
        public string txCcy
        {
            get { return txccy; }
            set { txccy = value; }
        }

        private string txcode1;
        [TransColumn("TXCODE1")]
        [Column]
        public string txCode1
        {
            get { return txcode1; }
            set { txcode1 = value; }
        }

        private string txcode2;
        [TransColumn("TXCODE2")]
        [Column]
        public string txCode2
        {
            get { return txcode2; }
            set { txcode2 = value; }
        }

        private string txrem;
        [TransColumn("TXREM")]
        [Column]
        public string txRem
        {
            get { return txrem; }
            set { txrem = value; }
        }

        private decimal usdamt;
        [TransColumn("USDAMT")]
        [Column]
        public decimal usdAmt
        {
            get { return usdamt; }
            set { usdamt = value; }
        }

        private string vercode;
        [TransColumn("VERCODE")]
        [Column]
        public string verCode
        {
            get { return vercode; }
            set { vercode = value; }
        }


        /// <summary>
        /// Only the exact text "0" gives 境内 (domestic). Any other value, including null or empty,
        /// gives 境外 (overseas); for example, payType "2" shows as overseas.
        /// </summary>
        public string payTypeName
        {
            get
            {
                switch (this.payType)
                {
                    case "0":
                        return "境内";
                    default:
                        return "境外";
                }
            }
        }

        /// <summary>
        /// Only "1" gives 支出 (expenditure). Every other value, such as "0", null or "", gives 收入
        /// (income), so a missing method displays as income.
        /// </summary>
        public string payMethodName
        {
            get
            {
                switch (this.payMethod)
                {
                    case "1":
                        return "支出";
                    default:
                        return "收入";
                }
            }
        }

        /// <summary>
        /// Single-character codes "1" to "9" and then "A" to "U" map to labels that begin with a
        /// five-digit code. The match is case-sensitive, so "s" or any unlisted value returns "".
        /// For example, "S" gives the label starting "02100".
        /// </summary>
        public string txCodeName1
        {
            get
            {
                // The switch reads the backing field txcode1 directly, which holds the same value
                // the txCode1 property returns.
                switch (this.txcode1)
                {
                    case "1":
                        return "00100 代理融资";
                    case "2":
                        return "00110 代理垫付";
                    case "3":
                        return "00190 代理其他";
                    case "4":
                        return "00200 贷款";
                    case "5":
                        return "00210 委托贷款";
                    case "6":
                        return "00220 贸易融资";
                    case "7":
                        return "00300 境内股权投资";
                    case "8":
                        return "00310 境内债券投资";
                    case "9":
                        return "00311 境内优先股投资";
                    case "A":
                        return "00312 境内中期票据投资";
                    case "B":
                        return "00320 境内投资基金";
                    case "C":
                        return "00330 境内金融衍生品交易";
                    case "D":
                        return "00340 资管产品交易";
                    case "E":
                        return "00390 境内其他投资项下";
                    case "F":
                        return "00400 境外投资";
                    case "G":
                        return "00500 境内担保";
                    case "H":
                        return "00510 外保内贷";
                    case "I":
                        return "00520 内保外贷";
                    case "J":
                        return "00530 境外担保";
                    case "K":
                        return "00600 境外机构境内账户";
                    case "L":
                        return "00610 境内机构境外账户（资金出境）";
                    case "M":
                        return "00620 其他境内外直接转账";
                    case "N":
                        return "00700 捐赠";
                    case "O":
                        return "00710 赔偿";
                    case "P":
                        return "00720 补偿";
                    case "Q":
                        return "00800 支出性支付";
                    case "R":
                        return "00900 跨境交易";
                    case "S":
                        return "02100 交易项下的预收货款";
                    case "T":
                        return "02110 交易项下的预付货款";
                    case "U":
                        return "99999 其他";
                    default:
                        return "";
                };
            }
        }

        /// <summary>
        /// This table uses its own keys, "1" to "9" and "A" to "J". The same letter means something
        /// different here than in txCodeName1, so the two codes must not be swapped: "S" returns ""
        /// here. Labels are not in code order; "3" gives "00210" and "4" gives "00200". "I" and "J"
        /// both end in 其他 but under different codes.
        /// </summary>
        public string txCodeName2
        {
            get
            {
                switch (this.txcode2)
                {
                    case "1":
                        return "00120 代理收款";
                    case "2":
                        return "00130 代理付款";
                    case "3":
                        return "00210 还款";
                    case "4":
                        return "00200 放款";
                    case "5":
                        return "00211 往来款";
                    case "6":
                        return "00320 利息";
                    case "7":
                        return "00330 资本利得";
                    case "8":
                        return "00331 分红";
                    case "9":
                        return "00332 投资退回";
                    case "A":
                        return "00334 资产转让";
                    case "B":
                        return "00333 本金结算";
                    case "C":
                        return "00336 直接投资";
                    case "D":
                        return "00340 股权交易";
                    case "E":
                        return "00220 贸易融资资产转让";
                    case "F":
                        return "00350 资产划转";
                    case "G":
                        return "00400 贸易";
                    case "H":
                        return "00500 担保赔付及费用";
                    case "I":
                        return "00600 其他";
                    case "J":
                        return "99999 其他";
                    default:
                        return "";
                };
            }
        }

        /// <summary>
        /// //预收款或预付款
        /// </summary>
        public string PayTypeYS
        {
            // An entry shows 预收 (advance receipt) only when txcode1 is "S" and txAmt is strictly
            // positive, and 预付 (advance payment) only for "T" with a positive txAmt. These are the
            // same keys txCodeName1 labels 02100 and 02110. A txcode1 of "S" with txAmt 100 gives
            // 预收, while txAmt 0 or a negative amount gives "".
            get
            {
                if (this.txcode1 == "S" && txAmt > 0)
                {
                    return "预收";
                }
                else if (this.txcode1 == "T" && txAmt > 0)
                {
                    return "预付";
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// "0" reads as not yet sent item by item to the declaration system, and "1" as already
        /// sent. Any other value, including null, falls to the third label (没初始入库).
        /// </summary>
        public string reportStatusName
        {
            get
            {
                switch (this.reportStatus)
                {
                    case "0":
                        return "未逐笔发送报关单系统";
                    case "1":
                        return "已逐笔发送报关单系统";
                    default:
                        return "没初始入库";
                };
            }
        }


        /// <summary>
        /// bgdNoList has no [Column] tag and is null until a caller assigns it. bgdNos reads this
        /// field and copes with the null.
        /// </summary>
        private List<string> bgdNoList_value;
        /// <summary>
        /// 该笔流水对应的报关单列表
        /// </summary>
        public List<string> bgdNoList
        {
            get
            {
                return bgdNoList_value;
            }
            set
            {
                this.bgdNoList_value = value;
            }
        }

        /// <summary>
        /// 报关单编号（7个以上对应的报关单号）
        /// </summary>
        public string bgdNos
        {
            // Numbers are joined in list order with no separator, so ["123", "456"] gives
            // "123456". A null or empty list gives "".
            get
            {
                if (bgdNoList_value != null && bgdNoList_value.Count > 0)
                {
                    string value = "";
                    foreach (string bgdno in bgdNoList_value)
                    {
                        value += bgdno;
                    }
                    return value;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 已使用金额
        /// </summary>
        public decimal yShAmt { get; set; }
    }
}
