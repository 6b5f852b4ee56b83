//电子账册表头
namespace CalsaLia.Model.Ems
{
    /// <summary>
    /// Holds one electronic ledger header as a flat set of string properties, each backed by its
    /// own private field: the getter returns the field and the setter stores the assigned value
    /// unchanged. No property reads or writes another, so members share no state and can be set in
    /// any order, or left unset. Nothing is validated, trimmed or converted, so amounts, counts,
    /// dates and flags stay text, and a property never assigned reads as null. Many codes have a
    /// matching Name property, but the class never keeps a code and its name in step, so whoever
    /// fills one must also fill the other.
    /// </summary>
    public partial class EmsHead
    {
        /// <summary>
        /// 序号
        /// </summary>
        private string _seqNo;
        /// <summary>
        /// The class never generates or increments this value; any sequence must come from the
        /// caller, and two headers may carry the same seqNo.
        /// </summary>
        public string seqNo
        {
            // Every getter in the class works the same way: it returns null until its setter has
            // run, because no backing field has an initializer.
            get
            {
                return _seqNo;
            }
            set
            {
                // Every setter stores the value exactly as given, so an empty string and null stay
                // distinct, and surrounding spaces are kept.
                _seqNo = value;
            }
        }
        /// <summary>
        /// 企业预录入编号
        /// </summary>
        private string _etpspreentno;
        /// <summary>
        /// Nothing in the class derives this pre-entry number from emsNo or the reverse, so each
        /// must be assigned separately.
        /// </summary>
        public string etpspreentno
        {
            get
            {
                return _etpspreentno;
            }
            set
            {
                _etpspreentno = value;
            }
        }
        /// <summary>
        /// 账册编号
        /// </summary>
        private string _emsNo;
        /// <summary>
        /// No format or length is checked here; any string, including empty, is accepted as the
        /// ledger number.
        /// </summary>
        public string emsNo
        {
            get
            {
                return _emsNo;
            }
            set
            {
                _emsNo = value;
            }
        }
        /// <summary>
        /// -变更次数
        /// </summary>
        private string _chgtmscnt;
        /// <summary>
        /// This count is held as text, so "3" and "03" are different values, and raising the count
        /// means parsing, adding and writing a new string back.
        /// </summary>
        public string chgtmscnt
        {
            get
            {
                return _chgtmscnt;
            }
            set
            {
                _chgtmscnt = value;
            }
        }
        /// <summary>
        /// -经营企业编号
        /// </summary>
        private string _bizopetpsno;
        /// <summary>
        /// Forms a group with bizopetpssccd and bizopetpsnm, but the class does not check that all
        /// three describe the same enterprise.
        /// </summary>
        public string bizopetpsno
        {
            get
            {
                return _bizopetpsno;
            }
            set
            {
                _bizopetpsno = value;
            }
        }
        /// <summary>
        /// -业务操作-企业经营单位18位统一社会信用代码
        /// </summary>
        private string _bizopetpssccd;
        /// <summary>
        /// The setter accepts a value of any length, so the 18-character credit code is only kept
        /// if callers enforce that length.
        /// </summary>
        public string bizopetpssccd
        {
            get
            {
                return _bizopetpssccd;
            }
            set
            {
                _bizopetpssccd = value;
            }
        }
        /// <summary>
        /// -业务操作-企业经营单位名称
        /// </summary>
        private string _bizopetpsnm;
        /// <summary>
        /// Free text that may be null or empty; no property here looks up the name from the number
        /// or credit code.
        /// </summary>
        public string bizopetpsnm
        {
            get
            {
                return _bizopetpsnm;
            }
            set
            {
                _bizopetpsnm = value;
            }
        }
        /// <summary>
        /// -加工企业编号
        /// </summary>
        private string _rcvgdetpsno;
        /// <summary>
        /// The credit code for this enterprise is the property named rvsngdetpssccd, spelled with a
        /// different prefix, so callers must use that exact name to pair the two.
        /// </summary>
        public string rcvgdetpsno
        {
            get
            {
                return _rcvgdetpsno;
            }
            set
            {
                _rcvgdetpsno = value;
            }
        }
        /// <summary>
        /// -加工企业18位统一社会信用代码
        /// </summary>
        private string _rvsngdetpssccd;
        /// <summary>
        /// As with the other credit codes, no length or character check is applied before the value
        /// is stored.
        /// </summary>
        public string rvsngdetpssccd
        {
            get
            {
                return _rvsngdetpssccd;
            }
            set
            {
                _rvsngdetpssccd = value;
            }
        }
        /// <summary>
        /// -加工企业名称
        /// </summary>
        private string _rcvgdetpsnm;
        public string rcvgdetpsnm
        {
            get
            {
                return _rcvgdetpsnm;
            }
            set
            {
                _rcvgdetpsnm = value;
            }
        }
        /// <summary>
        /// 申报企业类型代码
        /// </summary>
        private string _dcletpstypecd;
        /// <summary>
        /// The readable counterpart is dcletpstypecdName; changing this code leaves that name as it
        /// was.
        /// </summary>
        public string dcletpstypecd
        {
            get
            {
                return _dcletpstypecd;
            }
            set
            {
                _dcletpstypecd = value;
            }
        }
        /// <summary>
        /// 申报企业编号
        /// </summary>
        private string _dcletpsno;
        /// <summary>
        /// Stored independently of dcletpssccd and dcletpsnm; none of the three fills in the
        /// others.
        /// </summary>
        public string dcletpsno
        {
            get
            {
                return _dcletpsno;
            }
            set
            {
                _dcletpsno = value;
            }
        }
        /// <summary>
        /// -申报企业18位统一社会信用代码
        /// </summary>
        private string _dcletpssccd;
        public string dcletpssccd
        {
            get
            {
                return _dcletpssccd;
            }
            set
            {
                _dcletpssccd = value;
            }
        }
        /// <summary>
        /// -申报企业名称
        /// </summary>
        private string _dcletpsnm;
        public string dcletpsnm
        {
            get
            {
                return _dcletpsnm;
            }
            set
            {
                _dcletpsnm = value;
            }
        }
        /// <summary>
        /// 账册类型
        /// </summary>
        private string _emstypecd;
        /// <summary>
        /// Pairs with emstypecdName; the class holds no table from codes to names, so that name
        /// must be supplied alongside this code.
        /// </summary>
        public string emstypecd
        {
            get
            {
                return _emstypecd;
            }
            set
            {
                _emstypecd = value;
            }
        }
        /// <summary>
        /// 申报类型
        /// </summary>
        private string _dcltypecd;
        /// <summary>
        /// Pairs with dcltypecdName, which is likewise not updated when this code changes.
        /// </summary>
        public string dcltypecd
        {
            get
            {
                return _dcltypecd;
            }
            set
            {
                _dcltypecd = value;
            }
        }
        /// <summary>
        /// 结束有效日期
        /// </summary>
        private string _finishvaliddate;
        /// <summary>
        /// A date held as a string with no enforced format; comparing two such strings orders them
        /// by character, which matches date order only if every value uses the same fixed-width
        /// layout.
        /// </summary>
        public string finishvaliddate
        {
            get
            {
                return _finishvaliddate;
            }
            set
            {
                _finishvaliddate = value;
            }
        }
        /// <summary>
        /// 进口总金额
        /// </summary>
        private string _actlimptotalamt;
        /// <summary>
        /// An amount held as text, so no decimal precision or currency is fixed; totals must be
        /// parsed before any arithmetic, and a non-numeric string is accepted here.
        /// </summary>
        public string actlimptotalamt
        {
            get
            {
                return _actlimptotalamt;
            }
            set
            {
                _actlimptotalamt = value;
            }
        }
        /// <summary>
        /// 出口总金额
        /// </summary>
        private string _actlexptotalamt;
        /// <summary>
        /// Treated the same way as actlimptotalamt; nothing here checks that either total is
        /// non-negative.
        /// </summary>
        public string actlexptotalamt
        {
            get
            {
                return _actlexptotalamt;
            }
            set
            {
                _actlexptotalamt = value;
            }
        }
        /// <summary>
        /// 料件项数
        /// </summary>
        private string _mtpckitemcnt;
        /// <summary>
        /// A count stored as text; the class holds no collection of items, so nothing ties this
        /// number to the number of item records actually sent.
        /// </summary>
        public string mtpckitemcnt
        {
            get
            {
                return _mtpckitemcnt;
            }
            set
            {
                _mtpckitemcnt = value;
            }
        }
        /// <summary>
        /// 成品项数
        /// </summary>
        private string _endprditemcnt;
        /// <summary>
        /// Like mtpckitemcnt, this count is not derived from any list, so callers must keep it in
        /// step themselves.
        /// </summary>
        public string endprditemcnt
        {
            get
            {
                return _endprditemcnt;
            }
            set
            {
                _endprditemcnt = value;
            }
        }
        /// <summary>
        /// 批准证编号
        /// </summary>
        private string _apcretno;
        public string apcretno
        {
            get
            {
                return _apcretno;
            }
            set
            {
                _apcretno = value;
            }
        }
        /// <summary>
        /// 联网企业档案库编号
        /// </summary>
        private string _netwketpsarcrpno;
        public string netwketpsarcrpno
        {
            get
            {
                return _netwketpsarcrpno;
            }
            set
            {
                _netwketpsarcrpno = value;
            }
        }
        /// <summary>
        /// 最大周转金额
        /// </summary>
        private string _maxtovramt;
        /// <summary>
        /// Stored as text with no check against actlimptotalamt or actlexptotalamt.
        /// </summary>
        public string maxtovramt
        {
            get
            {
                return _maxtovramt;
            }
            set
            {
                _maxtovramt = value;
            }
        }
        /// <summary>
        /// 申报时间
        /// </summary>
        private string _dcltime;
        /// <summary>
        /// Like the other time fields, this string is not parsed, so its format is whatever the
        /// caller supplied.
        /// </summary>
        public string dcltime
        {
            get
            {
                return _dcltime;
            }
            set
            {
                _dcltime = value;
            }
        }
        /// <summary>
        /// 暂停/变更
        /// </summary>
        private string _pausechgmarkcd;
        /// <summary>
        /// The readable label for this code is in pausechgmarkcdName, which must be set separately.
        /// </summary>
        public string pausechgmarkcd
        {
            get
            {
                return _pausechgmarkcd;
            }
            set
            {
                _pausechgmarkcd = value;
            }
        }
        /// <summary>
        /// 备案批准时间
        /// </summary>
        private string _putrecapprtime;
        /// <summary>
        /// Independent of chgapprtime and rcntvclrtime; no ordering between these times is
        /// enforced.
        /// </summary>
        public string putrecapprtime
        {
            get
            {
                return _putrecapprtime;
            }
            set
            {
                _putrecapprtime = value;
            }
        }
        /// <summary>
        /// 变更批准时间
        /// </summary>
        private string _chgapprtime;
        public string chgapprtime
        {
            get
            {
                return _chgapprtime;
            }
            set
            {
                _chgapprtime = value;
            }
        }
        /// <summary>
        /// 最近核销时间
        /// </summary>
        private string _rcntvclrtime;
        public string rcntvclrtime
        {
            get
            {
                return _rcntvclrtime;
            }
            set
            {
                _rcntvclrtime = value;
            }
        }
        /// <summary>
        /// 核销周期
        /// </summary>
        private string _vclrpridval;
        /// <summary>
        /// The period is free text and carries no unit in the code, so its meaning depends on how
        /// callers fill and read it.
        /// </summary>
        public string vclrpridval
        {
            get
            {
                return _vclrpridval;
            }
            set
            {
                _vclrpridval = value;
            }
        }
        /// <summary>
        /// 主管海关关别代码
        /// </summary>
        private string _mastercuscd;
        /// <summary>
        /// Pairs with mastercuscdName; setting the code does not look up or change the office name.
        /// </summary>
        public string mastercuscd
        {
            get
            {
                return _mastercuscd;
            }
            set
            {
                _mastercuscd = value;
            }
        }
        /// <summary>
        /// 单耗申报环节代码
        /// </summary>
        private string _ucnsdclsegcd;
        /// <summary>
        /// Pairs with ucnsdclsegcdName, which keeps its old value if only this code changes.
        /// </summary>
        public string ucnsdclsegcd
        {
            get
            {
                return _ucnsdclsegcd;
            }
            set
            {
                _ucnsdclsegcd = value;
            }
        }
        /// <summary>
        /// -录入企业类型代码
        /// </summary>
        private string _inputetpstypecd;
        /// <summary>
        /// Starts the group of three input-enterprise fields, which, like the other enterprise
        /// groups, are stored without cross-checks.
        /// </summary>
        public string inputetpstypecd
        {
            get
            {
                return _inputetpstypecd;
            }
            set
            {
                _inputetpstypecd = value;
            }
        }
        /// <summary>
        /// -录入企业18位统一社会信用代码
        /// </summary>
        private string _inputetpssccd;
        /// <summary>
        /// No length check is applied, just as for the other credit code properties.
        /// </summary>
        public string inputetpssccd
        {
            get
            {
                return _inputetpssccd;
            }
            set
            {
                _inputetpssccd = value;
            }
        }
        /// <summary>
        /// -录入企业名称
        /// </summary>
        private string _inputetpsnm;
        public string inputetpsnm
        {
            get
            {
                return _inputetpsnm;
            }
            set
            {
                _inputetpsnm = value;
            }
        }
        /// <summary>
        /// 信息录入日期
        /// </summary>
        private string _inputtime;
        /// <summary>
        /// Held as a string like the other dates; the class never stamps it with the current time.
        /// </summary>
        public string inputtime
        {
            get
            {
                return _inputtime;
            }
            set
            {
                _inputtime = value;
            }
        }
        /// <summary>
        /// 电子账册清单单一商品最大上账量
        /// </summary>
        private string _impmaxaccount;
        /// <summary>
        /// A quantity limit held as text; nothing here applies it to any item quantity, so any
        /// enforcement must use the parsed value elsewhere.
        /// </summary>
        public string impmaxaccount
        {
            get
            {
                return _impmaxaccount;
            }
            set
            {
                _impmaxaccount = value;
            }
        }
        /// <summary>
        /// 申报企业类型名称
        /// </summary>
        private string _dcletpstypecdName;
        /// <summary>
        /// Only a display name; the value that identifies the type is dcletpstypecd.
        /// </summary>
        public string dcletpstypecdName
        {
            get
            {
                return _dcletpstypecdName;
            }
            set
            {
                _dcletpstypecdName = value;
            }
        }
        /// <summary>
        /// 账册类型名称
        /// </summary>
        private string _emstypecdName;
        public string emstypecdName
        {
            get
            {
                return _emstypecdName;
            }
            set
            {
                _emstypecdName = value;
            }
        }
        /// <summary>
        /// 申报类型名称
        /// </summary>
        private string _dcltypecdName;
        public string dcltypecdName
        {
            get
            {
                return _dcltypecdName;
            }
            set
            {
                _dcltypecdName = value;
            }
        }
        /// <summary>
        /// 主管海关关别名称
        /// </summary>
        private string _mastercuscdName;
        /// <summary>
        /// Holds the name only; mastercuscd is still the value that identifies the office.
        /// </summary>
        public string mastercuscdName
        {
            get
            {
                return _mastercuscdName;
            }
            set
            {
                _mastercuscdName = value;
            }
        }
        /// <summary>
        /// 单耗申报环节名称
        /// </summary>
        private string _ucnsdclsegcdName;
        public string ucnsdclsegcdName
        {
            get
            {
                return _ucnsdclsegcdName;
            }
            set
            {
                _ucnsdclsegcdName = value;
            }
        }
        /// <summary>
        /// 暂停/变更名称
        /// </summary>
        private string _pausechgmarkcdName;
        public string pausechgmarkcdName
        {
            get
            {
                return _pausechgmarkcdName;
            }
            set
            {
                _pausechgmarkcdName = value;
            }
        }
        /// <summary>
        /// 单耗版本号控制标志
        /// </summary>
        private string _ucnsvernocntrflag;
        /// <summary>
        /// A flag stored as a string rather than a bool, so any text, including empty, is accepted,
        /// and callers must agree on the values that mean on and off.
        /// </summary>
        public string ucnsvernocntrflag
        {
            get
            {
                return _ucnsvernocntrflag;
            }
            set
            {
                _ucnsvernocntrflag = value;
            }
        }
        /// <summary>
        /// 核销类型代码
        /// </summary>
        private string _vclrtypecd;
        /// <summary>
        /// Pairs with vclrtypecdName below; the two are stored separately and never synchronised.
        /// </summary>
        public string vclrtypecd
        {
            get
            {
                return _vclrtypecd;
            }
            set
            {
                _vclrtypecd = value;
            }
        }
        /// <summary>
        /// 核销类型名称
        /// </summary>
        private string _vclrtypecdName;
        public string vclrtypecdName
        {
            get
            {
                return _vclrtypecdName;
            }
            set
            {
                _vclrtypecdName = value;
            }
        }
        /// <summary>
        /// 适用范围类型
        /// </summary>
        private string _usageTypeCd;
        /// <summary>
        /// Pairs with usageTypeCdName; note the camel-case spelling, which differs from most other
        /// property names here.
        /// </summary>
        public string usageTypeCd
        {
            get
            {
                return _usageTypeCd;
            }
            set
            {
                _usageTypeCd = value;
            }
        }
        /// <summary>
        /// 适用范围类型名称
        /// </summary>
        private string _usageTypeCdName;
        public string usageTypeCdName
        {
            get
            {
                return _usageTypeCdName;
            }
            set
            {
                _usageTypeCdName = value;
            }
        }
        /// <summary>
        /// 企业调整资格标志
        /// </summary>
        private string _etpsposessadjaquaflag;
        /// <summary>
        /// A flag held as text, paired with etpsposessadjaquaflagName, which is not filled in from
        /// it.
        /// </summary>
        public string etpsposessadjaquaflag
        {
            get
            {
                return _etpsposessadjaquaflag;
            }
            set
            {
                _etpsposessadjaquaflag = value;
            }
        }
        /// <summary>
        /// 企业调整资格标志名称
        /// </summary>
        private string _etpsposessadjaquaflagName;
        public string etpsposessadjaquaflagName
        {
            get
            {
                return _etpsposessadjaquaflagName;
            }
            set
            {
                _etpsposessadjaquaflagName = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _rmk;
        /// <summary>
        /// Free text with no length limit or trimming applied by the class.
        /// </summary>
        public string rmk
        {
            get
            {
                return _rmk;
            }
            set
            {
                _rmk = value;
            }
        }
    }
}
