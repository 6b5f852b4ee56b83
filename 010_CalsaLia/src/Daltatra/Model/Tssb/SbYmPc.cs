/*
 * Describes one declaration batch: its filing record, month and batch number, review and other
 * flags, file name and path, and the pushed payment total. Every value except the total is a plain
 * string, so this class checks no format or allowed value.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 获取批次列表
    /// </summary>
    public partial class SbYmPc
    {
        /// <summary>
        /// 备案uuid
        /// </summary>
        public string uuid
        {
            get;
            set;
        }

        /// <summary>
        /// 申报年月
        /// </summary>
        public string sbYm
        {
            get;
            set;
        }

        /// <summary>
        /// 申报批次
        /// </summary>
        public string sbPc
        {
            get;
            set;
        }

        /// <summary>
        /// 备案单明细备注
        /// </summary>
        public string note
        {
            get;
            set;
        }

        /// <summary>
        /// 备案单明细主体id
        /// </summary>
        public string id
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a separate string beside fileName; neither value is joined to or checked against
        /// the other.
        /// </summary>
        public string filepath
        {
            get;
            set;
        }

        /// <summary>
        /// 备案审核标记
        /// </summary>
        public string shFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 备案单明细申报文件名称
        /// </summary>
        public string fileName
        {
            get;
            set;
        }

        /// <summary>
        /// A flag stored as free text, like shFlag; no set of values is enforced.
        /// </summary>
        public string sjFlag
        {
            get;
            set;
        }

        public string ewm
        {
            get;
            set;
        }

        /// <summary>
        /// 第二部分推送货款总和
        /// </summary>
        public decimal? tsAmt
        {
            // Nullable, so a batch with no pushed total reads as null rather than 0.
            get;
            set;
        }
    }
}
