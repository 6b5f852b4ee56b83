/*
 * t_ShfhAndBgd_info is a flat SQLite model for one link row. It ties the report number rptNo to
 * the declaration number bgdNo and records an amount, plus the fields bz, remark and type. Every
 * property is a plain [Column]-tagged get/set pair with no [TransColumn] name and no derived
 * values.
 */
using System;

namespace BgdDown
{
    public class t_ShfhAndBgd_info : SqliteModelBase
    {
        private string id;
        [Column]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private DateTime addtime;
        [Column]
        public DateTime addTime
        {
            get { return addtime; }
            set { addtime = value; }
        }

        /// <summary>
        /// rptNo has the same property name as t_ShData_info.rptNo, the payment record's report
        /// number.
        /// </summary>
        private string rptno;
        [Column]
        public string rptNo
        {
            get { return rptno; }
            set { rptno = value; }
        }

        private string bgdno;
        [Column]
        public string bgdNo
        {
            get { return bgdno; }
            set { bgdno = value; }
        }

        private string bz_value;
        [Column]
        public string bz
        {
            get { return bz_value; }
            set { bz_value = value; }
        }

        /// <summary>
        /// amt is a decimal that defaults to 0 when never set, so a link row always carries a
        /// number.
        /// </summary>
        private decimal amt_value;
        [Column]
        public decimal amt
        {
            get { return amt_value; }
            set { amt_value = value; }
        }

        private string remark_value;
        [Column]
        public string remark
        {
            get { return remark_value; }
            set { remark_value = value; }
        }

        /// <summary>
        /// type is stored as an integer and reads 0 until assigned. The code gives no meaning for
        /// its values.
        /// </summary>
        private int type_value;
        [Column]
        public int type
        {
            get { return type_value; }
            set { type_value = value; }
        }
    }
}
