/*
 * Holds the parameters of one query as 24 private string fields. The class is not partial, so
 * every field it has is declared here.
 */
namespace CalsaLia
{
    public class BgdQuery
    {
        private string sendOrgCode;
        private string version;
        private string ieType;
        private string copCode;
        private string copName;
        private string copRegCode;
        private string copScc;
        private string opType;
        private string preEntryId;
        private string declPlace;
        private string preDeclarePlace;
        private string declPortCode;
        private string ieCode;
        /// <summary>
        /// ieDate is a string like every other field, so this type does no date parsing or format
        /// checking.
        /// </summary>
        private string ieDate;
        private string orgTrafName;
        private string orgTrafModeCode;
        private string entryId;
        private string portCode;
        private string entResourceId;
        private string entResourceType;
        private string formData;
        private string sendNode;
        private string sbtBillNum;
        private string sbtSendOrgCode;
    }

}
