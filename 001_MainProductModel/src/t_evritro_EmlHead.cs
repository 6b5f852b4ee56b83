/*
 * Holds one processing-trade manual header as a flat record of string properties, each over a
 * private field that starts as null, so any value never assigned stays null rather than empty. The
 * setters only store what they are given and never validate, parse or trim. Coded values such as
 * customs office, declaration type or currency sit beside separate *Name properties holding their
 * display text, and nothing here keeps a code and its name in step. Dates are plain strings,
 * except CreateDate, which is a DateTime. The label members at the end reuse seqNo as the business
 * key and keep the label list and label text apart.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 加工贸易手册表-主表(8)
    /// </summary>
    public partial class t_evritro_EmlHead : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// Both the seqNo property and the read-only Yw_ID property return this field. Assigning
        /// seqNo therefore also changes the key reported through Yw_ID. A null or empty value is
        /// accepted without complaint.
        /// </summary>
        private string _seqNo = null;
        /// <summary>
        /// 预录入统一编号
        /// </summary>
        [ExportExcel("预录入统一编号", 1)]
        [Column()]
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }
        /// <summary>
        /// Stays null until assigned, and the setter takes any string as given, with no format or
        /// length check. An empty or whitespace manual number can therefore be stored.
        /// </summary>
        private string _emlNo = null;
        /// <summary>
        /// 加工贸易手册编号
        /// </summary>
        [ExportExcel("加工贸易手册编号", 1)]
        [Column()]
        public string emlNo
        {
            get { return _emlNo; }
            set { _emlNo = value; }
        }
        /// <summary>
        /// The change count is kept as text, not a number. Code that adds to or compares counts
        /// must parse it first and handle null or non-numeric content.
        /// </summary>
        private string _chgTmsCnt = null;
        /// <summary>
        /// 手册变更次数
        /// </summary>
        [ExportExcel("手册变更次数", 1)]
        [Column()]
        public string chgTmsCnt
        {
            get { return _chgTmsCnt; }
            set { _chgTmsCnt = value; }
        }
        /// <summary>
        /// Holds the raw type code. Its display text is stored separately in emlTypeName, and
        /// neither setter touches the other. Both carry the same ExportExcel header, so the header
        /// text alone cannot tell the code column from the name column.
        /// </summary>
        private string _emlType = null;
        /// <summary>
        /// 手册类型
        /// </summary>
        [Column()]
        [ExportExcel("手册类型", 1)]
        public string emlType
        {
            get { return _emlType; }
            set { _emlType = value; }
        }
        private string _etpsPreentNo = null;
        /// <summary>
        /// 企业内部编号
        /// </summary>
        [ExportExcel("企业内部编号", 1)]
        [Column()]
        public string etpsPreentNo
        {
            get { return _etpsPreentNo; }
            set { _etpsPreentNo = value; }
        }
        /// <summary>
        /// Paired with dclTypecdName, which has the identical ExportExcel header. Changing this
        /// code leaves the stored name as it was, so the caller must update both.
        /// </summary>
        private string _dclTypecd = null;
        /// <summary>
        /// 申报类型
        /// </summary>
        [ExportExcel("申报类型", 1)]
        [Column()]
        public string dclTypecd
        {
            get { return _dclTypecd; }
            set { _dclTypecd = value; }
        }
        /// <summary>
        /// Paired with masterCuscdName under the same ExportExcel header. The code and the name are
        /// independent fields, so setting one never refreshes the other.
        /// </summary>
        private string _masterCuscd = null;
        /// <summary>
        /// 主管海关
        /// </summary>
        [ExportExcel("主管海关", 1)]
        [Column()]
        public string masterCuscd
        {
            get { return _masterCuscd; }
            set { _masterCuscd = value; }
        }
        /// <summary>
        /// The operating unit is described by three fields: credit code, unit number and name. They
        /// are set one by one and never checked against each other, so they can name different
        /// units if only some are updated.
        /// </summary>
        private string _bizopEtpsSccd = null;
        /// <summary>
        /// 经营单位社会信用代码
        /// </summary>
        [Column()]
        [ExportExcel("经营单位社会信用代码", 1)]
        public string bizopEtpsSccd
        {
            get { return _bizopEtpsSccd; }
            set { _bizopEtpsSccd = value; }
        }
        private string _bizopEtpsno = null;
        /// <summary>
        /// 经营单位编码
        /// </summary>
        [ExportExcel("经营单位编码", 1)]
        [Column()]
        public string bizopEtpsno
        {
            get { return _bizopEtpsno; }
            set { _bizopEtpsno = value; }
        }
        private string _bizopEtpsNm = null;
        /// <summary>
        /// 经营单位名称
        /// </summary>
        [Column()]
        [ExportExcel("经营单位名称", 1)]
        public string bizopEtpsNm
        {
            get { return _bizopEtpsNm; }
            set { _bizopEtpsNm = value; }
        }
        /// <summary>
        /// Spelled rvsngd, while the neighbouring processing-unit fields use rcvgd. Any code that
        /// finds these properties by a shared name prefix must match this one separately.
        /// </summary>
        private string _rvsngdEtpsSccd = null;
        /// <summary>
        /// 加工单位社会信用代码
        /// </summary>
        [ExportExcel("加工单位社会信用代码", 1)]
        [Column()]
        public string rvsngdEtpsSccd
        {
            get { return _rvsngdEtpsSccd; }
            set { _rvsngdEtpsSccd = value; }
        }
        private string _rcvgdEtpsno = null;
        /// <summary>
        /// 加工单位编码
        /// </summary>
        [Column()]
        [ExportExcel("加工单位编码", 1)]
        public string rcvgdEtpsno
        {
            get { return _rcvgdEtpsno; }
            set { _rcvgdEtpsno = value; }
        }
        private string _rcvgdEtpsNm = null;
        /// <summary>
        /// 加工单位名称
        /// </summary>
        [Column()]
        [ExportExcel("加工单位名称", 1)]
        public string rcvgdEtpsNm
        {
            get { return _rcvgdEtpsNm; }
            set { _rcvgdEtpsNm = value; }
        }
        /// <summary>
        /// Paired with rcvgdEtpsDtcdName under the same ExportExcel header. The name must be
        /// assigned on its own whenever this code changes.
        /// </summary>
        private string _rcvgdEtpsDtcd = null;
        /// <summary>
        /// 加工企业地区代码
        /// </summary>
        [Column()]
        [ExportExcel("加工企业地区代码", 1)]
        public string rcvgdEtpsDtcd
        {
            get { return _rcvgdEtpsDtcd; }
            set { _rcvgdEtpsDtcd = value; }
        }
        /// <summary>
        /// Paired with dclEtpsTypecdName under the same header. As with the other code fields, no
        /// lookup here fills in the name.
        /// </summary>
        private string _dclEtpsTypecd = null;
        /// <summary>
        /// 申报企业类型
        /// </summary>
        [Column()]
        [ExportExcel("申报企业类型", 1)]
        public string dclEtpsTypecd
        {
            get { return _dclEtpsTypecd; }
            set { _dclEtpsTypecd = value; }
        }
        private string _dclEtpsSccd = null;
        /// <summary>
        /// 申报单位社会信用代码
        /// </summary>
        [ExportExcel("申报单位社会信用代码", 1)]
        [Column()]
        public string dclEtpsSccd
        {
            get { return _dclEtpsSccd; }
            set { _dclEtpsSccd = value; }
        }
        private string _dclEtpsno = null;
        /// <summary>
        /// 申报单位编码
        /// </summary>
        [ExportExcel("申报单位编码", 1)]
        [Column()]
        public string dclEtpsno
        {
            get { return _dclEtpsno; }
            set { _dclEtpsno = value; }
        }
        private string _dclEtpsNm = null;
        /// <summary>
        /// 申报单位名称
        /// </summary>
        [Column()]
        [ExportExcel("申报单位名称", 1)]
        public string dclEtpsNm
        {
            get { return _dclEtpsNm; }
            set { _dclEtpsNm = value; }
        }
        /// <summary>
        /// Dates in this record are strings with no enforced format. Comparing or sorting them as
        /// text gives date order only when every value uses the same zero-padded, year-first
        /// layout; mixed layouts or nulls break that.
        /// </summary>
        private string _dclTime = null;
        /// <summary>
        /// 申报日期
        /// </summary>
        [ExportExcel("申报日期", 1)]
        [Column()]
        public string dclTime
        {
            get { return _dclTime; }
            set { _dclTime = value; }
        }
        /// <summary>
        /// Has the Column attribute but no ExportExcel attribute, unlike dclTime above. It is
        /// stored but not given an export header.
        /// </summary>
        private string _putrecApprTime = null;
        /// <summary>
        /// 核发日期
        /// </summary>
        [Column()]
        public string putrecApprTime
        {
            get { return _putrecApprTime; }
            set { _putrecApprTime = value; }
        }
        /// <summary>
        /// Also Column-only. Nothing here orders it against putrecApprTime, so a change-approval
        /// date earlier than the first approval is accepted.
        /// </summary>
        private string _chgApprTime = null;
        /// <summary>
        /// 变更核发日期
        /// </summary>
        [Column()]
        public string chgApprTime
        {
            get { return _chgApprTime; }
            set { _chgApprTime = value; }
        }
        /// <summary>
        /// Carries an ExportExcel header, while its companion supvModecdName carries only Column.
        /// For this pair only the code has an export header.
        /// </summary>
        private string _supvModecd = null;
        /// <summary>
        /// 监管方式
        /// </summary>
        [ExportExcel("监管方式", 1)]
        [Column()]
        public string supvModecd
        {
            get { return _supvModecd; }
            set { _supvModecd = value; }
        }
        /// <summary>
        /// Column only, with no export header.
        /// </summary>
        private string _apcretNo = null;
        /// <summary>
        /// 批文编号
        /// </summary>
        [Column()]
        public string apcretNo
        {
            get { return _apcretNo; }
            set { _apcretNo = value; }
        }
        private string _impCtrtNo = null;
        /// <summary>
        /// 进口合同号
        /// </summary>
        [ExportExcel("进口合同号", 1)]
        [Column()]
        public string impCtrtNo
        {
            get { return _impCtrtNo; }
            set { _impCtrtNo = value; }
        }
        private string _expCtrtNo = null;
        /// <summary>
        /// 出口合同号
        /// </summary>
        [Column()]
        [ExportExcel("出口合同号", 1)]
        public string expCtrtNo
        {
            get { return _expCtrtNo; }
            set { _expCtrtNo = value; }
        }
        /// <summary>
        /// The validity date is plain text, and no code here checks it against dclTime or any other
        /// date. Expiry logic has to parse it and handle null first.
        /// </summary>
        private string _validDate = null;
        /// <summary>
        /// 有效期
        /// </summary>
        [Column()]
        [ExportExcel("有效期", 1)]
        public string validDate
        {
            get { return _validDate; }
            set { _validDate = value; }
        }
        /// <summary>
        /// Exported as a code, while reduNatrcdName below has no export attribute. Only the code
        /// has a header for this pair.
        /// </summary>
        private string _reduNatrcd = null;
        /// <summary>
        /// 征免性质
        /// </summary>
        [ExportExcel("征免性质", 1)]
        [Column()]
        public string reduNatrcd
        {
            get { return _reduNatrcd; }
            set { _reduNatrcd = value; }
        }
        private string _produceTypecd = null;
        /// <summary>
        /// 加工种类
        /// </summary>
        [Column()]
        [ExportExcel("加工种类", 1)]
        public string produceTypecd
        {
            get { return _produceTypecd; }
            set { _produceTypecd = value; }
        }
        private string _impexpPortcd = null;
        /// <summary>
        /// 进出口岸
        /// </summary>
        [ExportExcel("进出口岸", 1)]
        [Column()]
        public string impexpPortcd
        {
            get { return _impexpPortcd; }
            set { _impexpPortcd = value; }
        }
        private string _ucnsDclSegcd = null;
        /// <summary>
        /// 单耗申报环节代码
        /// </summary>
        [Column()]
        [ExportExcel("单耗申报环节代码", 1)]
        public string ucnsDclSegcd
        {
            get { return _ucnsDclSegcd; }
            set { _ucnsDclSegcd = value; }
        }
        /// <summary>
        /// Paired with stndbkBankcdName under the same ExportExcel header. Both are independent
        /// strings that start as null.
        /// </summary>
        private string _stndbkBankcd = null;
        /// <summary>
        /// 台账银行代码
        /// </summary>
        [ExportExcel("台账银行代码", 1)]
        [Column()]
        public string stndbkBankcd
        {
            get { return _stndbkBankcd; }
            set { _stndbkBankcd = value; }
        }
        /// <summary>
        /// Held as a string, like the other counters in this record. Any count stored here must be
        /// parsed before arithmetic, and null must be treated as missing.
        /// </summary>
        private string _productRatio = null;
        /// <summary>
        /// 延期次数
        /// </summary>
        [ExportExcel("延期次数", 1)]
        [Column()]
        public string productRatio
        {
            get { return _productRatio; }
            set { _productRatio = value; }
        }
        /// <summary>
        /// Import and export currency codes are separate fields with no check that they match or
        /// differ. Both are exported, while their *Name companions carry only Column.
        /// </summary>
        private string _impCurrcd = null;
        /// <summary>
        /// 进口币制
        /// </summary>
        [ExportExcel("进口币制", 1)]
        [Column()]
        public string impCurrcd
        {
            get { return _impCurrcd; }
            set { _impCurrcd = value; }
        }
        private string _expCurrcd = null;
        /// <summary>
        /// 出口币制
        /// </summary>
        [Column()]
        [ExportExcel("出口币制", 1)]
        public string expCurrcd
        {
            get { return _expCurrcd; }
            set { _expCurrcd = value; }
        }
        /// <summary>
        /// This and the next two markers are Column-only strings. Any accepted set of flag values
        /// is not enforced here, so any text can be stored.
        /// </summary>
        private string _dclTypeMarkcd = null;
        /// <summary>
        /// 申报类别标记
        /// </summary>
        [Column()]
        public string dclTypeMarkcd
        {
            get { return _dclTypeMarkcd; }
            set { _dclTypeMarkcd = value; }
        }
        private string _emapvStucd = null;
        /// <summary>
        /// 经营状态
        /// </summary>
        [Column()]
        public string emapvStucd
        {
            get { return _emapvStucd; }
            set { _emapvStucd = value; }
        }
        private string _stndbkMarkcd = null;
        /// <summary>
        /// 台账有标记
        /// </summary>
        [Column()]
        public string stndbkMarkcd
        {
            get { return _stndbkMarkcd; }
            set { _stndbkMarkcd = value; }
        }
        /// <summary>
        /// Paired with pauseImpexpMarkcdName under the same header. The marker is text, so callers
        /// must compare it as a string and not as a boolean.
        /// </summary>
        private string _pauseImpexpMarkcd = null;
        /// <summary>
        /// 暂停进出口标记
        /// </summary>
        [ExportExcel("暂停进出口标记", 1)]
        [Column()]
        public string pauseImpexpMarkcd
        {
            get { return _pauseImpexpMarkcd; }
            set { _pauseImpexpMarkcd = value; }
        }
        /// <summary>
        /// Paired with pauseChgMarkcdName under the same ExportExcel header. The code and its
        /// display text are set independently.
        /// </summary>
        private string _pauseChgMarkcd = null;
        /// <summary>
        /// 暂停变更标记
        /// </summary>
        [ExportExcel("暂停变更标记", 1)]
        [Column()]
        public string pauseChgMarkcd
        {
            get { return _pauseChgMarkcd; }
            set { _pauseChgMarkcd = value; }
        }
        /// <summary>
        /// The revocation request date and the revocation date (vclrDate) are independent strings.
        /// Nothing here requires both to be present or one to come after the other.
        /// </summary>
        private string _vclrApplyTime = null;
        /// <summary>
        /// 撤销申请日期
        /// </summary>
        [Column()]
        public string vclrApplyTime
        {
            get { return _vclrApplyTime; }
            set { _vclrApplyTime = value; }
        }
        private string _vclrDate = null;
        /// <summary>
        /// 撤销日期
        /// </summary>
        [Column()]
        public string vclrDate
        {
            get { return _vclrDate; }
            set { _vclrDate = value; }
        }
        /// <summary>
        /// Paired with etpsPosesSadjaQuaFlagName under the same header. Like the other flags, it is
        /// free text with no fixed set of values.
        /// </summary>
        private string _etpsPosesSadjaQuaFlag = null;
        /// <summary>
        /// 自核资格标记
        /// </summary>
        [ExportExcel("自核资格标记", 1)]
        [Column()]
        public string etpsPosesSadjaQuaFlag
        {
            get { return _etpsPosesSadjaQuaFlag; }
            set { _etpsPosesSadjaQuaFlag = value; }
        }
        private string _adtaccMarkcd = null;
        /// <summary>
        /// 台账准予标记
        /// </summary>
        [Column()]
        public string adtaccMarkcd
        {
            get { return _adtaccMarkcd; }
            set { _adtaccMarkcd = value; }
        }
        /// <summary>
        /// The case marker and clcaseDate are not linked. A date can be stored without the marker
        /// and the reverse, and neither field is exported.
        /// </summary>
        private string _clcaseMarkcd = null;
        /// <summary>
        /// 案件标记
        /// </summary>
        [Column()]
        public string clcaseMarkcd
        {
            get { return _clcaseMarkcd; }
            set { _clcaseMarkcd = value; }
        }
        private string _clcaseDate = null;
        /// <summary>
        /// 立案日期
        /// </summary>
        [Column()]
        public string clcaseDate
        {
            get { return _clcaseDate; }
            set { _clcaseDate = value; }
        }
        /// <summary>
        /// The inspection marker, rcaseDate and rcaseNote are three unlinked Column-only strings.
        /// Setting the marker does not require the date or the note.
        /// </summary>
        private string _rcaseMarkcd = null;
        /// <summary>
        /// 稽查标记
        /// </summary>
        [Column()]
        public string rcaseMarkcd
        {
            get { return _rcaseMarkcd; }
            set { _rcaseMarkcd = value; }
        }
        private string _rcaseDate = null;
        /// <summary>
        /// 稽查日期
        /// </summary>
        [Column()]
        public string rcaseDate
        {
            get { return _rcaseDate; }
            set { _rcaseDate = value; }
        }
        private string _rcaseNote = null;
        /// <summary>
        /// 稽查备注
        /// </summary>
        [Column()]
        public string rcaseNote
        {
            get { return _rcaseNote; }
            set { _rcaseNote = value; }
        }
        /// <summary>
        /// Column-only text with no export header. It is stored exactly as given.
        /// </summary>
        private string _sceneUrdf = null;
        /// <summary>
        /// 地块编号规则
        /// </summary>
        [Column()]
        public string sceneUrdf
        {
            get { return _sceneUrdf; }
            set { _sceneUrdf = value; }
        }
        private string _inputEtpsNm = null;
        /// <summary>
        /// 录入单位名称
        /// </summary>
        [Column()]
        [ExportExcel("录入单位名称", 1)]
        public string inputEtpsNm
        {
            get { return _inputEtpsNm; }
            set { _inputEtpsNm = value; }
        }
        private string _inputEtpsSccd = null;
        /// <summary>
        /// 录入单位社会信用代码
        /// </summary>
        [ExportExcel("录入单位社会信用代码", 1)]
        [Column()]
        public string inputEtpsSccd
        {
            get { return _inputEtpsSccd; }
            set { _inputEtpsSccd = value; }
        }
        /// <summary>
        /// Its summary and export header describe a unit code, and the property stores whatever
        /// string is assigned. Keep the property name as it stands when mapping it.
        /// </summary>
        private string _inputEtpsTypecd = null;
        /// <summary>
        /// 录入单位编码
        /// </summary>
        [ExportExcel("录入单位编码", 1)]
        [Column()]
        public string inputEtpsTypecd
        {
            get { return _inputEtpsTypecd; }
            set { _inputEtpsTypecd = value; }
        }
        private string _rmk = null;
        /// <summary>
        /// 备注
        /// </summary>
        [Column()]
        [ExportExcel("备注", 1)]
        public string rmk
        {
            get { return _rmk; }
            set { _rmk = value; }
        }
        private string _inputTime = null;
        /// <summary>
        /// 录入日期
        /// </summary>
        [ExportExcel("录入日期", 1)]
        [Column()]
        public string inputTime
        {
            get { return _inputTime; }
            set { _inputTime = value; }
        }
        /// <summary>
        /// Column-only, unlike inputTime, which is exported. Both are text with no relation
        /// enforced between them.
        /// </summary>
        private string _addTime = null;
        /// <summary>
        /// 记录接收时间
        /// </summary>
        [Column()]
        public string addTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        private string _linkMan = null;
        /// <summary>
        /// 企业联系人
        /// </summary>
        [Column()]
        [ExportExcel("企业联系人", 1)]
        public string linkMan
        {
            get { return _linkMan; }
            set { _linkMan = value; }
        }
        /// <summary>
        /// The phone number is stored as raw text with no format or length check. Digits, spaces or
        /// null are all kept as given.
        /// </summary>
        private string _linkManTel = null;
        /// <summary>
        /// 联系人手机号
        /// </summary>
        [Column()]
        [ExportExcel("联系人手机号", 1)]
        public string linkManTel
        {
            get { return _linkManTel; }
            set { _linkManTel = value; }
        }
        private string _ftimeExp = null;
        /// <summary>
        /// 首次出口日期
        /// </summary>
        [Column()]
        [ExportExcel("首次出口日期", 1)]
        public string ftimeExp
        {
            get { return _ftimeExp; }
            set { _ftimeExp = value; }
        }
        /// <summary>
        /// Display text for masterCuscd, stored in its own column. It keeps its old value if the
        /// code changes and the caller does not reassign it, and it shares the code's export
        /// header.
        /// </summary>
        private string _masterCuscdName = null;
        /// <summary>
        /// 主管海关-名称
        /// </summary>
        [ExportExcel("主管海关", 1)]
        [Column()]
        public string masterCuscdName
        {
            get { return _masterCuscdName; }
            set { _masterCuscdName = value; }
        }
        private string _dclTypecdName = null;
        /// <summary>
        /// 申报类型-描述
        /// </summary>
        [Column()]
        [ExportExcel("申报类型", 1)]
        public string dclTypecdName
        {
            get { return _dclTypecdName; }
            set { _dclTypecdName = value; }
        }
        private string _emlTypeName = null;
        /// <summary>
        /// 手册类型-描述
        /// </summary>
        [ExportExcel("手册类型", 1)]
        [Column()]
        public string emlTypeName
        {
            get { return _emlTypeName; }
            set { _emlTypeName = value; }
        }
        private string _rcvgdEtpsDtcdName = null;
        /// <summary>
        /// 加工企业地区代码-名称
        /// </summary>
        [ExportExcel("加工企业地区代码", 1)]
        [Column()]
        public string rcvgdEtpsDtcdName
        {
            get { return _rcvgdEtpsDtcdName; }
            set { _rcvgdEtpsDtcdName = value; }
        }
        private string _dclEtpsTypecdName = null;
        /// <summary>
        /// 申报企业类型-名称
        /// </summary>
        [Column()]
        [ExportExcel("申报企业类型", 1)]
        public string dclEtpsTypecdName
        {
            get { return _dclEtpsTypecdName; }
            set { _dclEtpsTypecdName = value; }
        }
        /// <summary>
        /// This name and the five that follow are Column-only. Unlike the other *Name fields, they
        /// have no export header, although their codes are exported.
        /// </summary>
        private string _supvModecdName = null;
        /// <summary>
        /// 监管方式-描述
        /// </summary>
        [Column()]
        public string supvModecdName
        {
            get { return _supvModecdName; }
            set { _supvModecdName = value; }
        }
        private string _reduNatrcdName = null;
        /// <summary>
        /// 征免性质-名称
        /// </summary>
        [Column()]
        public string reduNatrcdName
        {
            get { return _reduNatrcdName; }
            set { _reduNatrcdName = value; }
        }
        private string _produceTypecdName = null;
        /// <summary>
        /// 加工种类-名称
        /// </summary>
        [Column()]
        public string produceTypecdName
        {
            get { return _produceTypecdName; }
            set { _produceTypecdName = value; }
        }
        private string _impexpPortcdName = null;
        /// <summary>
        /// 进出口岸-名称
        /// </summary>
        [Column()]
        public string impexpPortcdName
        {
            get { return _impexpPortcdName; }
            set { _impexpPortcdName = value; }
        }
        private string _impCurrcdName = null;
        /// <summary>
        /// 进口币制-名称
        /// </summary>
        [Column()]
        public string impCurrcdName
        {
            get { return _impCurrcdName; }
            set { _impCurrcdName = value; }
        }
        private string _expCurrcdName = null;
        /// <summary>
        /// 出口币制-名称
        /// </summary>
        [Column()]
        public string expCurrcdName
        {
            get { return _expCurrcdName; }
            set { _expCurrcdName = value; }
        }
        /// <summary>
        /// Has the same ExportExcel header as ucnsDclSegcd. This name column and its code column
        /// share one heading text.
        /// </summary>
        private string _ucnsDclSegcdName = null;
        /// <summary>
        /// 单耗申报环节代码-名称
        /// </summary>
        [ExportExcel("单耗申报环节代码", 1)]
        [Column()]
        public string ucnsDclSegcdName
        {
            get { return _ucnsDclSegcdName; }
            set { _ucnsDclSegcdName = value; }
        }
        private string _stndbkBankcdName = null;
        /// <summary>
        /// 台账银行代码-名称
        /// </summary>
        [Column()]
        [ExportExcel("台账银行代码", 1)]
        public string stndbkBankcdName
        {
            get { return _stndbkBankcdName; }
            set { _stndbkBankcdName = value; }
        }
        private string _pauseChgMarkcdName = null;
        /// <summary>
        /// 暂停变更标记-名称
        /// </summary>
        [Column()]
        [ExportExcel("暂停变更标记", 1)]
        public string pauseChgMarkcdName
        {
            get { return _pauseChgMarkcdName; }
            set { _pauseChgMarkcdName = value; }
        }
        private string _pauseImpexpMarkcdName = null;
        /// <summary>
        /// 暂停进出口标记-名称
        /// </summary>
        [ExportExcel("暂停进出口标记", 1)]
        [Column()]
        public string pauseImpexpMarkcdName
        {
            get { return _pauseImpexpMarkcdName; }
            set { _pauseImpexpMarkcdName = value; }
        }
        private string _etpsPosesSadjaQuaFlagName = null;
        /// <summary>
        /// 自核资格标记-名称
        /// </summary>
        [ExportExcel("自核资格标记", 1)]
        [Column()]
        public string etpsPosesSadjaQuaFlagName
        {
            get { return _etpsPosesSadjaQuaFlagName; }
            set { _etpsPosesSadjaQuaFlagName = value; }
        }
        /// <summary>
        /// A DateTime is a value type, so it cannot be null. A record whose creation time is never
        /// set keeps default(DateTime), 0001-01-01 00:00:00, and that value will be stored under
        /// its Column attribute.
        /// </summary>
        private DateTime _createDate;
        /// <summary>
        /// 创建时间
        /// </summary>
        [Column()]
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// An auto-property with no Column attribute. It is not derived from seqNo or any other
        /// field, so it holds only what a caller assigns and starts as null.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// Read-only, with no backing field of its own. It always returns the current seqNo, so it
        /// is null until seqNo is set and follows every later change to seqNo.
        /// </summary>
        public string Yw_ID
        {
            get { return seqNo; }
        }

        /// <summary>
        /// Not initialised, so the list is null until a caller assigns one. Code that adds label
        /// IDs must create the list first or check for null.
        /// </summary>
        private List<Guid> labelIDList;

        public List<Guid> LabelIDList
        {
            // Returns the stored list instance itself, not a copy. Adding to or removing from the
            // returned list changes this record's labels directly, and the setter keeps the
            // caller's reference, so later changes by the caller also show here.
            get { return labelIDList; }
            set { labelIDList = value; }
        }
        /// <summary>
        /// A separate auto-property. No code here builds it from LabelIDList or updates it when the
        /// list changes, so the two can disagree unless the caller keeps them in step.
        /// </summary>
        public string LabelStr { get; set; }
    }
}
