/*
 * Holds 57 string fields for one EmlHead, which EmlData and EmlHeadData each hold as emsHead.
 * Every value is text, including dates, amounts and codes, so this type does no parsing or range
 * checking.
 */
namespace CalsaLia
{
    public partial class EmlHead
    {
        private string id;
        private string entPrdt;
        private string receiptId;
        private string preentNo;
        private string prentNoRelWt;
        private string entPortCode;
        private string cusVoylmtNo;
        private string opTacd;
        private string custCode;
        private string custName;
        private string cusRegCode;
        private string agentCode;
        private string agentName;
        private string agentRegCode;
        private string appTime;
        private string applTac;
        private string useTac;
        private string customerCode;
        private string address;
        private string cusAttr;
        private string dzgjzt;
        /// <summary>
        /// The fields from errorCode through errLine form a group of error strings, kept alongside
        /// the data fields in the same object.
        /// </summary>
        private string errorCode;
        private string errorMsg;
        private string errForm;
        private string errClmn;
        private string errLine;
        /// <summary>
        /// createUser, createDate, updateUser and updateDate pair a user string with a date string,
        /// once for creation and once for update.
        /// </summary>
        private string createUser;
        private string createDate;
        private string updateUser;
        private string updateDate;
        private string status;
        private string lrn;
        /// <summary>
        /// reservedField1 to reservedField5 are numbered slots that share the same string type and
        /// differ only in number.
        /// </summary>
        private string reservedField1;
        private string reservedField2;
        private string reservedField3;
        private string reservedField4;
        private string reservedField5;
        private string orgCode;
        private string orgMix;
        private string orgCodeSystf;
        private string emsChgfsFlag;
        private string emsImpusgdsCndt;
        private string emsNo;
        private string vsapOrderProgress;
        private string vsapPrjCatgpCode;
        private string omOrgCode;
        private string certMark;
        private string crtfNo;
        private string etpsCcpaType;
        private string etpsCcpaNo;
        private string corrCode;
        private string shipCondCode;
        private string emsType;
        private string rcvgdEtpsSccd;
        /// <summary>
        /// maxTurnoverAmt is a string, so any arithmetic on it needs an explicit conversion by the
        /// code that reads it.
        /// </summary>
        private string maxTurnoverAmt;
        private string curr;
        private string tradeMode;
    }

}
