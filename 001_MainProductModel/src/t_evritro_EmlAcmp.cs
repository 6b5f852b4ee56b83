/*
 * Holds one accompanying-document record as twenty-one string properties, each over a private
 * field and marked [Column]. All but ID and indbTime also carry an ExportExcel caption. The static
 * constructor registers the type with SqliteAttrHelper once, before any instance or static member
 * is used. Three properties ending in "name" sit beside the code properties whose captions they
 * share.
 */
namespace MainProduct.Model
{



    /// <summary>
    /// 随附单据状态表
    /// </summary>
    public partial class t_evritro_EmlAcmp : SqliteModelBase
    {
        /// <summary>
        /// The runtime runs this once per application domain, before the first instance is created,
        /// so every t_evritro_EmlAcmp is registered before use.
        /// </summary>
        static t_evritro_EmlAcmp()
        {
            SqliteAttrHelper.Register<t_evritro_EmlAcmp>();
        }
        #region 类属性

        /// <summary>
        /// Every field is a string, including counts, sequence numbers and indbTime, so values are
        /// stored and compared as text. Sorted as text, a chgTmsCnt of "10" comes before "9", and
        /// no date or number checks happen here.
        /// </summary>
        private string _ID;
        private string _seqNo;
        private string _fileName;
        private string _blsNo;
        private string _chgTmsCnt;
        private string _acmpFormFmt;
        private string _blsType;
        private string _acmpFormSeqNo;
        private string _acmpFormTypeCD;
        private string _acmpFormNo;
        private string _acmpFormFileNm;
        private string _invtGdsSeqNo;
        private string _icCardNo;
        private string _transferTradeCode;
        private string _acmpBlsStatus;
        private string _modfMarkCd;
        private string _indbTime;
        private string _rmk;
        private string _acmpFormTypeCDname;
        private string _acmpBlsStatusname;
        private string _acmpFormFmtname;

        /// <summary>
        /// ID is a string rather than a Guid, unlike the key in the label classes, and it has no
        /// ExportExcel caption.
        /// </summary>
        [Column]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// The second ExportExcel argument is 1 on every property of this class.
        /// </summary>
        [Column]
        [MainProduct.Model.ExportExcel("预录入统一编号", 1)]
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }

        [ExportExcel("随附单据存储名", 1)]
        [Column]
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        [ExportExcel("业务单证统一编号", 1)]
        [Column]
        public string blsNo
        {
            get { return _blsNo; }
            set { _blsNo = value; }
        }

        [ExportExcel("变更/修改次数", 1)]
        [Column]
        public string chgTmsCnt
        {
            get { return _chgTmsCnt; }
            set { _chgTmsCnt = value; }
        }

        [ExportExcel("随附单据格式", 1)]
        [Column]
        public string acmpFormFmt
        {
            get { return _acmpFormFmt; }
            set { _acmpFormFmt = value; }
        }

        [ExportExcel("业务单证类型", 1)]
        [Column]
        public string blsType
        {
            get { return _blsType; }
            set { _blsType = value; }
        }

        [ExportExcel("随附单据序号", 1)]
        [Column]
        public string acmpFormSeqNo
        {
            get { return _acmpFormSeqNo; }
            set { _acmpFormSeqNo = value; }
        }

        [ExportExcel("随附单据类型", 1)]
        [Column]
        public string acmpFormTypeCD
        {
            get { return _acmpFormTypeCD; }
            set { _acmpFormTypeCD = value; }
        }

        [ExportExcel("随附单据编号", 1)]
        [Column]
        public string acmpFormNo
        {
            get { return _acmpFormNo; }
            set { _acmpFormNo = value; }
        }

        [ExportExcel("随附单据文件名称", 1)]
        [Column]
        public string acmpFormFileNm
        {
            get { return _acmpFormFileNm; }
            set { _acmpFormFileNm = value; }
        }

        [ExportExcel("清单商品序号", 1)]
        [Column]
        public string invtGdsSeqNo
        {
            get { return _invtGdsSeqNo; }
            set { _invtGdsSeqNo = value; }
        }

        [ExportExcel("上传人IC卡号", 1)]
        [Column]
        public string icCardNo
        {
            get { return _icCardNo; }
            set { _icCardNo = value; }
        }

        [ExportExcel("随附单据所属单位", 1)]
        [Column]
        public string transferTradeCode
        {
            get { return _transferTradeCode; }
            set { _transferTradeCode = value; }
        }

        [ExportExcel("随附单据状态", 1)]
        [Column]
        public string acmpBlsStatus
        {
            get { return _acmpBlsStatus; }
            set { _acmpBlsStatus = value; }
        }

        [ExportExcel("修改标记代码", 1)]
        [Column]
        public string modfMarkCd
        {
            get { return _modfMarkCd; }
            set { _modfMarkCd = value; }
        }

        /// <summary>
        /// indbTime, like ID, is a mapped column with no ExportExcel caption.
        /// </summary>
        [Column]
        public string indbTime
        {
            get { return _indbTime; }
            set { _indbTime = value; }
        }

        [ExportExcel("备注", 1)]
        [Column]
        public string rmk
        {
            get { return _rmk; }
            set { _rmk = value; }
        }

        /// <summary>
        /// This has the same caption as acmpFormTypeCD. The two properties use separate fields, and
        /// nothing here keeps the name in step with the code when either one is set.
        /// </summary>
        [ExportExcel("随附单据类型", 1)]
        [Column]
        public string acmpFormTypeCDname
        {
            get { return _acmpFormTypeCDname; }
            set { _acmpFormTypeCDname = value; }
        }

        /// <summary>
        /// Shares its caption with acmpBlsStatus and is set independently of it.
        /// </summary>
        [ExportExcel("随附单据状态", 1)]
        [Column]
        public string acmpBlsStatusname
        {
            get { return _acmpBlsStatusname; }
            set { _acmpBlsStatusname = value; }
        }

        /// <summary>
        /// Shares its caption with acmpFormFmt; setting acmpFormFmt leaves this value unchanged.
        /// </summary>
        [ExportExcel("随附单据格式", 1)]
        [Column]
        public string acmpFormFmtname
        {
            get { return _acmpFormFmtname; }
            set { _acmpFormFmtname = value; }
        }
        #endregion


    }
}
