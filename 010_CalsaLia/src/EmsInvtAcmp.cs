/*
 * Holds one record from a verification list's supplementary table as a flat set of string
 * properties. Each property reads and writes its private backing field directly, with no checks or
 * conversion. Coded values stay as raw text. The three properties ending in "name" sit beside the
 * code properties with the same stem, but nothing in the class derives one from the other or keeps
 * them in step.
 */
namespace CalsaLia
{
    /// <summary>
    /// 获取核注清单附表信息
    /// </summary>
    public partial class EmsInvtAcmp
    {
        /// <summary>
        /// Rows of an ems_acmp_body_list reply, which parses as one EmsInvtAcmp.
        /// </summary>
        public System.Collections.Generic.List<EmsInvtAcmp> list { get; set; }

        /// <summary>
        /// 清单流水号
        /// </summary>
        private string _seqNo;
        /// <summary>
        /// No value is generated or validated here, so a property the caller never sets stays null.
        /// </summary>
        public string seqNo { get { return _seqNo; } set { _seqNo = value; } }
        /// <summary>
        /// 批次报关单号
        /// </summary>
        private string _fileName;
        public string fileName { get { return _fileName; } set { _fileName = value; } }
        /// <summary>
        /// 账册编号
        /// </summary>
        private string _blsNo;
        public string blsNo { get { return _blsNo; } set { _blsNo = value; } }
        /// <summary>
        /// 变更次数
        /// </summary>
        private string _chgTmsCnt;
        /// <summary>
        /// The change count is held as text, so the caller must parse it before comparing numbers;
        /// empty or non-numeric values pass through unchanged.
        /// </summary>
        public string chgTmsCnt { get { return _chgTmsCnt; } set { _chgTmsCnt = value; } }
        /// <summary>
        /// 核注清单格式 1正式清单,4非正式清单
        /// </summary>
        private string _acmpFormFmt;
        /// <summary>
        /// The comment above lists the expected codes, but the setter accepts any string, including
        /// null or a code not on that list.
        /// </summary>
        public string acmpFormFmt { get { return _acmpFormFmt; } set { _acmpFormFmt = value; } }
        /// <summary>
        /// 账册类型 I进口账册,E出口账册
        /// </summary>
        private string _blsType;
        public string blsType { get { return _blsType; } set { _blsType = value; } }
        /// <summary>
        /// 核注清单编号
        /// </summary>
        private string _acmpFormSeqNo;
        public string acmpFormSeqNo { get { return _acmpFormSeqNo; } set { _acmpFormSeqNo = value; } }
        /// <summary>
        /// 核注清单内部流水编号
        /// </summary>
        private string _acmpFormTypeCD;
        public string acmpFormTypeCD { get { return _acmpFormTypeCD; } set { _acmpFormTypeCD = value; } }
        /// <summary>
        /// 核注清单编号
        /// </summary>
        private string _acmpFormNo;
        public string acmpFormNo { get { return _acmpFormNo; } set { _acmpFormNo = value; } }
        /// <summary>
        /// 报关单导入文件名
        /// </summary>
        private string _acmpFormFileNm;
        public string acmpFormFileNm { get { return _acmpFormFileNm; } set { _acmpFormFileNm = value; } }
        /// <summary>
        /// 核注清单对应的货物流水号
        /// </summary>
        private string _invtGdsSeqNo;
        public string invtGdsSeqNo { get { return _invtGdsSeqNo; } set { _invtGdsSeqNo = value; } }
        /// <summary>
        /// IC卡编号
        /// </summary>
        private string _icCardNo;
        public string icCardNo { get { return _icCardNo; } set { _icCardNo = value; } }
        /// <summary>
        /// 区分加工内销结转( 1内销征税
        /// </summary>
        private string _transferTradeCode;
        public string transferTradeCode { get { return _transferTradeCode; } set { _transferTradeCode = value; } }
        /// <summary>
        /// 表体状态C已创建,S已暂存,W已申报,R申报退回,E已确认,D已删除
        /// </summary>
        private string _acmpBlsStatus;
        /// <summary>
        /// Status letters are stored as received; acmpBlsStatusname is set separately and is never
        /// computed from this code.
        /// </summary>
        public string acmpBlsStatus { get { return _acmpBlsStatus; } set { _acmpBlsStatus = value; } }
        /// <summary>
        /// 变更标志 1新增,2修改,3删除
        /// </summary>
        private string _modfMarkCd;
        public string modfMarkCd { get { return _modfMarkCd; } set { _modfMarkCd = value; } }
        /// <summary>
        /// 入库时间
        /// </summary>
        private string _indbTime;
        /// <summary>
        /// The storage time is a plain string with no date parsing, so its format is whatever the
        /// source supplied.
        /// </summary>
        public string indbTime { get { return _indbTime; } set { _indbTime = value; } }
        /// <summary>
        /// 备注
        /// </summary>
        private string _rmk;
        public string rmk { get { return _rmk; } set { _rmk = value; } }
        /// <summary>
        /// 核注清单类型
        /// </summary>
        private string _acmpFormTypeCDname;
        public string acmpFormTypeCDname { get { return _acmpFormTypeCDname; } set { _acmpFormTypeCDname = value; } }
         /// <summary>
        /// 核注清单状态
        /// </summary>
        private string _acmpBlsStatusname;
        public string acmpBlsStatusname { get { return _acmpBlsStatusname; } set { _acmpBlsStatusname = value; } }

         /// <summary>
        /// 核注清单格式
        /// </summary>
        private string _acmpFormFmtname;
        /// <summary>
        /// Like the other two display fields, this one has no link in code to its coded
        /// counterpart.
        /// </summary>
        public string acmpFormFmtname { get { return _acmpFormFmtname; } set { _acmpFormFmtname = value; } }
    }
}
