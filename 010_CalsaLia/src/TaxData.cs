/*
 * Holds one customs tax bill as a flat set of public properties, most of them strings, with some
 * dates kept as DateModel objects and one amount kept as a decimal. The class runs no checks and
 * keeps no hidden state; callers fill and read the properties directly. Only two members compute
 * anything: taxvouNo, which is fixed, and printStatusStr, which turns printStatus into a display
 * label. The goods and tax-category lists are created together with each instance. This means a
 * new record never starts with either list set to null.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// Every setter except those of the two lists is public, and no setter checks its value, so any
    /// caller can put any string into any field, including null or empty text.
    /// </summary>
    public partial class TaxData
    {
        /// <summary>
        /// The DateModel value and the string in addTimeStr are separate auto-properties, and
        /// nothing here derives one from the other. Setting either one leaves the other as it was,
        /// and the same holds for the other date and string pairs below.
        /// </summary>
        public DateModel addTime { get; set; }


        public string addTimeStr { get; set; }


        public string agentAffirmFlag { get; set; }


        public string agentAffirmMsgSeq { get; set; }


        public string agentAffirmTime { get; set; }


        public string agentCode { get; set; }


        public string agentName { get; set; }


        public string billNo { get; set; }


        public string contrNo { get; set; }


        public string cutMode { get; set; }


        public string cutModeName { get; set; }


        public string declPort { get; set; }


        public string declPortName { get; set; }


        public string delayMark { get; set; }


        public string dutyFlag { get; set; }


        public string dutyFormFlag { get; set; }


        public string dutyFormNo { get; set; }


        public string dutyOperator { get; set; }


        public string entryId { get; set; }


        public string exchequerName { get; set; }


        public string extendField1 { get; set; }


        public string extendField2 { get; set; }


        public string extendField3 { get; set; }


        public DateModel genDate { get; set; }


        public string genDateStr { get; set; }


        public string goodsName { get; set; }


        public DateModel iEDate { get; set; }


        public string iEDateStr { get; set; }


        public string iEFlag { get; set; }


        public string iEFlagName { get; set; }


        public string iEPort { get; set; }


        public string iEPortName { get; set; }


        public string incomeAccountNo { get; set; }


        public string incomeBankCode { get; set; }


        public string incomeBankName { get; set; }


        public string incomeName { get; set; }


        public string incomeSys { get; set; }


        public string interestDays { get; set; }


        public string interestRate { get; set; }


        public string itemsNumA { get; set; }


        public string itemsNumD { get; set; }


        public string itemsNumR { get; set; }


        public DateModel limitDate { get; set; }


        public string limitDateStr { get; set; }


        public string manualNo { get; set; }


        public string opType { get; set; }


        public string ownerAffirmFlag { get; set; }


        public string ownerAffirmMsgSeq { get; set; }


        public string ownerAffirmTime { get; set; }


        public string ownerCode { get; set; }


        public string ownerName { get; set; }


        public string payPlat { get; set; }


        public string payRemark { get; set; }


        public string payStatus { get; set; }


        public DateModel payTime { get; set; }


        /// <summary>
        /// Unlike the other dates on this record, the print date is a plain string with no
        /// DateModel counterpart.
        /// </summary>
        public string printDate { get; set; }


        public string printDateStr { get; set; }


        /// <summary>
        /// The tax amount is a decimal, so callers can sum or compare it directly. By contrast,
        /// traAmt below is a string and has to be parsed before any arithmetic.
        /// </summary>
        public decimal realTax { get; set; }


        public string sIncomeName { get; set; }


        public string serviceRate { get; set; }


        public string subjectCode { get; set; }


        public string subjectLevel { get; set; }


        public string subjectName { get; set; }


        public string taxCapital { get; set; }


        public string taxHeadSeqNo { get; set; }


        public string taxId { get; set; }


        public string taxType { get; set; }


        public string taxTypeName { get; set; }


        public string taxyRegNo { get; set; }


        public string tradeAffirmFlag { get; set; }


        public string tradeAffirmMsgSeq { get; set; }


        public string tradeAffirmTime { get; set; }


        public string tradeCode { get; set; }


        public string tradeCountry { get; set; }


        public string tradeMode { get; set; }


        public string tradeModeName { get; set; }


        public string tradeName { get; set; }


        public string trafMode { get; set; }


        public string trafName { get; set; }


        public string transFlag { get; set; }


        public string transStatusName { get; set; }


        public DateModel transTime { get; set; }


        /// <summary>
        /// This property has no setter and its getter returns the literal null. Reading it
        /// therefore always gives null, whatever else the record holds.
        /// </summary>
        public string taxvouNo
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// This raw status code is what printStatusStr reads each time it is accessed, so changing
        /// it changes the label straight away.
        /// </summary>
        public string printStatus { get; set; }

        public string printStatusStr
        {
            get
            {
                // The comparison is ordinal and case-sensitive and matches only the exact text
                // "P". So null, empty, "p" or any other code all fall through to the not-printed
                // label; for example, printStatus = "N" gives 未打印.
                if (printStatus == "P")
                {
                    return "已打印";
                }
                else
                {
                    return "未打印";
                }
            }
        }


        public string addWord { get; set; }


        public string applyCustoms { get; set; }


        public DateModel billDate { get; set; }


        public string billDateStr { get; set; }


        public string budgetType { get; set; }


        public string corpCode { get; set; }



        public string corpType { get; set; }


        public string createUser { get; set; }


        public string cusSeq { get; set; }


        public string dataSrcModeCode { get; set; }


        public string dataSrcUnitCode { get; set; }


        public string dealTimeStr { get; set; }


        public DateModel entrustDate { get; set; }


        public string entrustDateStr { get; set; }


        public string handOrgCode { get; set; }


        public string handOrgName { get; set; }


        public string handleType { get; set; }


        public string loanInfoId { get; set; }


        public string payAcct { get; set; }


        public string payOpbkCode { get; set; }


        public string payOpbkName { get; set; }


        public string payType { get; set; }


        public string paybkCode { get; set; }


        public string paybkName { get; set; }


        public string payeeAcct { get; set; }


        public string payeeBankNo { get; set; }


        public string payeeName { get; set; }


        public string payeeOrgCode { get; set; }


        public string printVouSign { get; set; }


        public string procDesc { get; set; }


        public string protocolNo { get; set; }


        public string remark { get; set; }


        public string remark1 { get; set; }


        public string remark2 { get; set; }


        public string spt1 { get; set; }


        public string spt2 { get; set; }


        public string spt3 { get; set; }


        public string swTaxId { get; set; }


        public string systemType { get; set; }


        public DateModel taxDate { get; set; }


        public string taxDateStr { get; set; }


        public string taxOrgCode { get; set; }


        public string taxPayCode { get; set; }


        public string taxPayCode1 { get; set; }


        public string taxPayId { get; set; }


        public string taxPayName { get; set; }


        public string taxPayName1 { get; set; }


        public string taxPntPayCode { get; set; }


        public string taxPntPayName { get; set; }


        public string traAmt { get; set; }


        public string traNo { get; set; }


        /// <summary>
        /// Unlike printStatusStr, transStatusStr is an ordinary settable property and is not
        /// computed from transStatus. It keeps whatever text was last assigned, even if transStatus
        /// changes later.
        /// </summary>
        public string transStatus { get; set; }

        public string transStatusStr { get; set; }


        public string trimSign { get; set; }


        public string txcatgNum { get; set; }


        public DateModel updateTime { get; set; }


        public string updateTimeStr { get; set; }


        public string updateUser { get; set; }


        /// <summary>
        /// The property initializer creates the list once per instance. Because the setter is
        /// private, outside code can add, remove or clear items but can never replace the list or
        /// set it to null.
        /// </summary>
        public List<TaxGoodsData> GoodsList
        {
            get;
            private set;
        //初始化泛型
        } = new List<TaxGoodsData>();

        /// <summary>
        /// This list is initialized and protected in the same way as GoodsList. It starts empty for
        /// every new record, and only code inside this class can swap it for another list.
        /// </summary>
        public List<TaxCatgData> TaxCatgList { get; private set; } = new List<TaxCatgData>();
    }
}
