/*
 * Holds one enterprise customs credit record as nine string values, each kept in its own private
 * field and exposed through a get/set property marked [Column]; one extra read-only property is
 * derived rather than stored.
 */
namespace MainProduct.Model
{
    public partial class v_CustomsCredit : SqliteModelBase
    {
        private string _ID;

        private string _socialCreditCode;

        private string _nameSaic;

        private string _manaType;

        private string _depCodeChg;

        private string _manatypeUseTime;

        private string _status;

        private string _moveInDate;

        private string _MoveInReason;

        [Column]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Column]
        public string socialCreditCode
        {
            get { return _socialCreditCode; }
            set { _socialCreditCode = value; }
        }

        [Column]
        public string nameSaic
        {
            get { return _nameSaic; }
            set { _nameSaic = value; }
        }

        [Column]
        public string manaType
        {
            get { return _manaType; }
            set { _manaType = value; }
        }

        [Column]
        public string depCodeChg
        {
            get { return _depCodeChg; }
            set { _depCodeChg = value; }
        }

        /// <summary>
        /// Like moveInDate, this time value is kept as text, so the setter accepts any string and
        /// does no parsing, range check or null check.
        /// </summary>
        [Column]
        public string manatypeUseTime
        {
            get { return _manatypeUseTime; }
            set { _manatypeUseTime = value; }
        }

        [Column]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        [Column]
        public string moveInDate
        {
            get { return _moveInDate; }
            set { _moveInDate = value; }
        }

        [Column]
        public string MoveInReason
        {
            get { return _MoveInReason; }
            set { _MoveInReason = value; }
        }

        /// <summary>
        /// Has no setter and no [Column] mark; it names the management type code held in manaType
        /// (1 高级认证企业, 2 一般认证企业, 3 一般信用企业, 4 失信企业), other codes as they are.
        /// </summary>
        public string manaTypeName
        {
            get
            {
                switch (manaType)
                {
                    case "1": return "高级认证企业";
                    case "2": return "一般认证企业";
                    case "3": return "一般信用企业";
                    case "4": return "失信企业";
                    default: return manaType;
                }
            }
        }
    }
}
