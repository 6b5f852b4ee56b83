/*
 * Four string properties, each a direct pass-through to its own backing field with no validation,
 * change check or notification, so null or an empty string is stored as given and read back
 * unchanged.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsInvtWarehouse:SqliteModelBase
    {
        private string strOwnerName;
        /// <summary>
        /// 场地所有人的名称
        /// </summary>
        public string StrOwnerName
        {
            get { return strOwnerName; }
            set { strOwnerName = value;}
        }
        private string strSiteName;
        /// <summary>
        /// 场地名称
        /// </summary>
        public string StrSiteName
        {
            get { return strSiteName; }
            set { strSiteName = value;}
        }
        private string strOvoName;
        /// <summary>
        /// 码头经营方名称
        /// </summary>
        public string StrOvoName
        {
            get { return strOvoName; }
            set { strOvoName = value; }
        }

        /// <summary>
        /// StrID holds its identifier as free text, unlike the Guid keys used by the label models.
        /// </summary>
        private string strID;
        /// <summary>
        /// ID
        /// </summary>
        public string StrID
        {
            get { return strID; }
            set { strID = value; }
        }
    }
}
