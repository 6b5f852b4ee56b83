/*
 * Holds one returned record as 35 string fields and one list of strings; BgdRetResult keeps a list
 * of these records in Data. The fields fall into approval, check and complete groups. Each group
 * has a depart code, that code's name, a date-time, and a transactor number and name.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class BgdRet
    {
        private string serviceType;
        private string departmentCode;
        private string approvalDepartCodeName;
        private string approvalDepartCode;
        private string approvalDateTime;
        private string approvalTransactorNo;
        private string approvalTransactorName;
        private string approvalName;
        private string entryId;
        private string bgdHead;
        private string bgdBody;
        private string checkDepartCodeName;
        private string checkDateTime;
        private string checkTransactorName;
        private string checkDepartCode;
        private string checkTransactorNo;
        private string checkResultCode;
        /// <summary>
        /// doubtReason and returnReason sit beside the separate doubtCode and returnCode strings
        /// further down, so a code and its text are held apart.
        /// </summary>
        private string doubtReason;
        private string returnReason;
        private string completeDateTime;
        private string completeDepartCodeName;
        private string completeDepartCode;
        private string completeTransactorNo;
        private string completeTransactorName;
        private string sendInvUrl;
        private string sendCusUrl;
        private string openFlag;
        private string doubtCode;
        private string returnCode;
        private string portDoubtCode;
        private string planDeclarationDate;
        private string agentCode;
        private string agentName;
        private string ownerCode;
        private string ownerName;
        /// <summary>
        /// This is the only field that is not a string; it has no initializer, so its default is
        /// null.
        /// </summary>
        private List<string> bgdQrCodeUrl;
    }
}
