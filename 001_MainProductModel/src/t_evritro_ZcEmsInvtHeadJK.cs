/*
 * Defines a storable header record for a bonded-goods inventory declaration. Nearly every value is
 * a plain string property backed by a private field. Each stored property carries [Column], and
 * most also carry [ExportExcel] with a Chinese caption. Many customs values appear twice: a code
 * property near the top and a matching "...Name" property further down. Both are plain setters, so
 * whoever fills the record must keep each pair consistent. The two label members and Yw_ID carry
 * no [Column]; they serve the ILabelBase side, not the stored row.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// Every accessor is a direct get or set on its own field, so assigning a property has no side
    /// effects. Nothing is validated, trimmed or converted, and null, empty and duplicate values
    /// are stored exactly as given.
    /// </summary>
    public partial class t_evritro_ZcEmsInvtHeadJK:SqliteModelBase,ILabelBase
    {

        /// <summary>
        /// Yw_ID has no setter and no backing field, so every instance returns the same fixed
        /// string. It cannot vary per row, and because it lacks [Column] it is not one of the
        /// marked stored values.
        /// </summary>
        public string Yw_ID
        {
            get {
                return "evritro_ZcEmsInvtHeadJK";
            }
        }


        /// <summary>
        /// _labelIDList starts as null until something assigns it, so readers of LabelIDList must
        /// handle a missing list.
        /// </summary>
        private List<Guid> _labelIDList;

        /// <summary>
        /// 标签列表 属于控件标签
        /// </summary>
        public List<Guid> LabelIDList
        {
            get
            {
                // The getter hands out the stored list itself, not a copy. Adding or removing
                // Guids through the returned list changes this record's labels directly.
                return _labelIDList;
            }
            set
            {
                // The setter keeps the caller's list reference, so later changes the caller makes
                // to that list also show up here.
                _labelIDList = value;
            }
        }




        /// <summary>
        /// _labelStr is independent of _labelIDList; nothing in this class derives one from the
        /// other.
        /// </summary>
        private string _labelStr;

        /// <summary>
        /// 标签 
        /// </summary>
        public string LabelStr
        {
            get
            {
                return _labelStr;
            }
            set
            {
                // Setting LabelStr does not update LabelIDList, and setting LabelIDList does not
                // update LabelStr. Callers that change one must refresh the other themselves if
                // both are shown.
                _labelStr = value;
            }
        }



        /// <summary>
        /// ID is a string, not a Guid, and the class never generates it. A record keeps whatever
        /// identifier the caller assigns, including null.
        /// </summary>
        private string _id;    //ID
        [Column]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }


        /// <summary>
        /// CreateDate is the only DateTime column. If never assigned, it holds default(DateTime),
        /// 0001-01-01 00:00:00, rather than null. It has no export caption.
        /// </summary>
        private DateTime _createDate;   //CreateDate
        [Column]
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }


        private string _seqNo;    //seqNo
        /// <summary>
        /// Every [ExportExcel] in this class passes a caption and the same second argument, 1. A
        /// new exported property should follow the same form.
        /// </summary>
        [ExportExcel("预录入统一编号", 1)]
        [Column]
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }



        private string _bondInvtNo;    //bondInvtNo
        [ExportExcel("清单编号", 1)]
        [Column]
        public string bondInvtNo
        {
            get { return _bondInvtNo; }
            set { _bondInvtNo = value; }
        }



        /// <summary>
        /// The change count is kept as text, so nothing here stops a non-numeric value. Code that
        /// needs a number must parse it and handle failure.
        /// </summary>
        private string _chgTmsCnt;    //chgTmsCnt
        [ExportExcel("变更/修改次数", 1)]
        [Column]
        public string chgTmsCnt
        {
            get { return _chgTmsCnt; }
            set { _chgTmsCnt = value; }
        }


        private string _putrecNo;    //putrecNo
        [ExportExcel("手(账)册编号", 1)]
        [Column]
        public string putrecNo
        {
            get { return _putrecNo; }
            set { _putrecNo = value; }
        }


        private string _listStatName;    //listStatName
        [ExportExcel("数据状态", 1)]
        [Column]
        public string listStatName
        {
            get { return _listStatName; }
            set { _listStatName = value; }
        }


        private string _etpsInnerInvtNo;    //etpsInnerInvtNo
        [ExportExcel("企业内部编号", 1)]
        [Column]
        public string etpsInnerInvtNo
        {
            get { return _etpsInnerInvtNo; }
            set { _etpsInnerInvtNo = value; }
        }


        /// <summary>
        /// Company data comes in triples of social credit code, company code and company name. The
        /// same triple shape repeats for the processing, declaring, input, corresponding-entry and
        /// related-entry companies below. Each member is set on its own.
        /// </summary>
        private string _bizopEtpsSccd;    //bizopEtpsSccd
        [ExportExcel("经营单位社会信用代码", 1)]
        [Column]
        public string bizopEtpsSccd
        {
            get { return _bizopEtpsSccd; }
            set { _bizopEtpsSccd = value; }
        }


        private string _bizopEtpsno;    //bizopEtpsno
        [ExportExcel("经营单位编码", 1)]
        [Column]
        public string bizopEtpsno
        {
            get { return _bizopEtpsno; }
            set { _bizopEtpsno = value; }
        }


        private string _bizopEtpsNm;    //bizopEtpsNm
        [ExportExcel("经营单位名称", 1)]
        [Column]
        public string bizopEtpsNm
        {
            get { return _bizopEtpsNm; }
            set { _bizopEtpsNm = value; }
        }



        /// <summary>
        /// Note the spelling: rvsngdEtpsSccd belongs to the same company group as rcvgdEtpsno and
        /// rcvgdEtpsNm. The names differ and must be used exactly as they stand.
        /// </summary>
        private string _rvsngdEtpsSccd;    //rvsngdEtpsSccd
        [ExportExcel("加工单位社会信用代码", 1)]
        [Column]
        public string rvsngdEtpsSccd
        {
            get { return _rvsngdEtpsSccd; }
            set { _rvsngdEtpsSccd = value; }
        }
        

        private string _rcvgdEtpsno;    //rcvgdEtpsno
        [ExportExcel("加工单位编码", 1)]
        [Column]
        public string rcvgdEtpsno
        {
            get { return _rcvgdEtpsno; }
            set { _rcvgdEtpsno = value; }
        }
        

        private string _rcvgdEtpsNm;    //rcvgdEtpsNm
        [ExportExcel("加工单位名称", 1)]
        [Column]
        public string rcvgdEtpsNm
        {
            get { return _rcvgdEtpsNm; }
            set { _rcvgdEtpsNm = value; }
        }


        private string _dclEtpsSccd;    //dclEtpsSccd
        [ExportExcel("申报单位社会信用代码", 1)]
        [Column]
        public string dclEtpsSccd
        {
            get { return _dclEtpsSccd; }
            set { _dclEtpsSccd = value; }
        }


        private string _dclEtpsno;    //dclEtpsno
        [ExportExcel("申报单位编码", 1)]
        [Column]
        public string dclEtpsno
        {
            get { return _dclEtpsno; }
            set { _dclEtpsno = value; }
        }
        

        private string _dclEtpsNm;    //dclEtpsNm
        [ExportExcel("申报单位名称", 1)]
        [Column]
        public string dclEtpsNm
        {
            get { return _dclEtpsNm; }
            set { _dclEtpsNm = value; }
        }
        

        /// <summary>
        /// The input company triple orders its members as code, credit code, name. This differs
        /// from the credit code, code, name order used by the groups above.
        /// </summary>
        private string _inputCode;    //inputCode
        [ExportExcel("录入单位编码", 1)]
        [Column]
        public string inputCode
        {
            get { return _inputCode; }
            set { _inputCode = value; }
        }


        private string _inputCreditCode;    //inputCreditCode
        [ExportExcel("录入单位社会信用代码", 1)]
        [Column]
        public string inputCreditCode
        {
            get { return _inputCreditCode; }
            set { _inputCreditCode = value; }
        }


        private string _inputName;    //inputName
        [ExportExcel("录入单位名称", 1)]
        [Column]
        public string inputName
        {
            get { return _inputName; }
            set { _inputName = value; }
        }
        
        /// <summary>
        /// Like the other time values except CreateDate, inputTime is a free string. Its format and
        /// any sorting or comparing depend entirely on what callers write into it.
        /// </summary>
        private string _inputTime;    //inputTime
        [ExportExcel("录入日期", 1)]
        [Column]
        public string inputTime
        {
            get { return _inputTime; }
            set { _inputTime = value; }
        }
        

        private string _invtDclTime;    //invtDclTime
        [ExportExcel("清单申报日期", 1)]
        [Column]
        public string invtDclTime
        {
            get { return _invtDclTime; }
            set { _invtDclTime = value; }
        }



        /// <summary>
        /// entryDclTime belongs to the corresponding customs declaration, while invtDclTime above
        /// belongs to the inventory itself. The two are separate columns and can differ.
        /// </summary>
        private string _entryDclTime;    //entryDclTime
        [ExportExcel("报关单申报日期", 1)]
        [Column]
        public string entryDclTime
        {
            get { return _entryDclTime; }
            set { _entryDclTime = value; }
        }
        

        /// <summary>
        /// entryNo is distinct from rltEntryNo further down. One holds the corresponding
        /// declaration, the other the related declaration, and each has its own company fields.
        /// </summary>
        private string _entryNo;    //entryNo
        [ExportExcel("对应报关单编号", 1)]
        [Column]
        public string entryNo
        {
            get { return _entryNo; }
            set { _entryNo = value; }
        }
        

        private string _corrEntryDclEtpsSccd;    //corrEntryDclEtpsSccd
        [ExportExcel("对应报关单申报单位社会信用代码", 1)]
        [Column]
        public string corrEntryDclEtpsSccd
        {
            get { return _corrEntryDclEtpsSccd; }
            set { _corrEntryDclEtpsSccd = value; }
        }
        

        private string _corrEntryDclEtpsNo;    //corrEntryDclEtpsNo
        [ExportExcel("对应报关单申报单位编码", 1)]
        [Column]
        public string corrEntryDclEtpsNo
        {
            get { return _corrEntryDclEtpsNo; }
            set { _corrEntryDclEtpsNo = value; }
        }
        

        private string _corrEntryDclEtpsNm;    //corrEntryDclEtpsNm
        [ExportExcel("对应报关单申报单位名称", 1)]
        [Column]
        public string corrEntryDclEtpsNm
        {
            get { return _corrEntryDclEtpsNm; }
            set { _corrEntryDclEtpsNm = value; }
        }



        /// <summary>
        /// impexpPortcd holds the code, and impexpPortcdName further down holds its display name.
        /// Both export under the same caption, so an export contains two columns headed alike for
        /// this value. The same holds for the other code/name pairs.
        /// </summary>
        private string _impexpPortcd;    //impexpPortcd
        [ExportExcel("进境关别", 1)]
        [Column]
        public string impexpPortcd
        {
            get { return _impexpPortcd; }
            set { _impexpPortcd = value; }
        }


        private string _dclPlcCuscd;    //dclPlcCuscd
        [ExportExcel("主管海关", 1)]
        [Column]
        public string dclPlcCuscd
        {
            get { return _dclPlcCuscd; }
            set { _dclPlcCuscd = value; }
        }


        /// <summary>
        /// impexpMarkcd is stored but has no [ExportExcel], so it is absent from the spreadsheet
        /// export, unlike the neighbouring codes.
        /// </summary>
        private string _impexpMarkcd;    //impexpMarkcd
        [Column]
        public string impexpMarkcd
        {
            get { return _impexpMarkcd; }
            set { _impexpMarkcd = value; }
        }


        private string _mtpckEndprdMarkcd;    //mtpckEndprdMarkcd
        [ExportExcel("料件、成品标志", 1)]
        [Column]
        public string mtpckEndprdMarkcd
        {
            get { return _mtpckEndprdMarkcd; }
            set { _mtpckEndprdMarkcd = value; }
        }
        

        private string _supvModecd;    //supvModecd
        [ExportExcel("监管方式", 1)]
        [Column]
        public string supvModecd
        {
            get { return _supvModecd; }
            set { _supvModecd = value; }
        }


        private string _trspModecd;    //trspModecd
        [ExportExcel("运输方式", 1)]
        [Column]
        public string trspModecd
        {
            get { return _trspModecd; }
            set { _trspModecd = value; }
        }



        private string _dclcusFlag;    //dclcusFlag
        [ExportExcel("报关标志", 1)]
        [Column]
        public string dclcusFlag
        {
            get { return _dclcusFlag; }
            set { _dclcusFlag = value; }
        }


        private string _dclcusTypecd;    //dclcusTypecd
        [ExportExcel("报关类型", 1)]
        [Column]
        public string dclcusTypecd
        {
            get { return _dclcusTypecd; }
            set { _dclcusTypecd = value; }
        }


        /// <summary>
        /// prevdTime and formalVrfdedTime are stored columns without export captions, so they never
        /// appear in an exported sheet.
        /// </summary>
        private string _prevdTime;    //prevdTime
        [Column]
        public string prevdTime
        {
            get { return _prevdTime; }
            set { _prevdTime = value; }
        }


        private string _formalVrfdedTime;    //formalVrfdedTime
        [Column]
        public string formalVrfdedTime
        {
            get { return _formalVrfdedTime; }
            set { _formalVrfdedTime = value; }
        }



        private string _invtIochkptStucd;    //invtIochkptStucd
        [ExportExcel("清单进出卡口状态", 1)]
        [Column]
        public string invtIochkptStucd
        {
            get { return _invtIochkptStucd; }
            set { _invtIochkptStucd = value; }
        }


        /// <summary>
        /// vrfdedMarkcd has a display-name partner, vrfdedMarkcdName, set separately. Changing the
        /// code does not refresh the name.
        /// </summary>
        private string _vrfdedMarkcd;    //vrfdedMarkcd
        [ExportExcel("核扣标志", 1)]
        [Column]
        public string vrfdedMarkcd
        {
            get { return _vrfdedMarkcd; }
            set { _vrfdedMarkcd = value; }
        }


        private string _decType;    //decType
        [ExportExcel("报关单类型", 1)]
        [Column]
        public string decType
        {
            get { return _decType; }
            set { _decType = value; }
        }


        /// <summary>
        /// addTime is a string column separate from the DateTime CreateDate, and it is not exported
        /// either. Nothing here keeps the two in step.
        /// </summary>
        private string _addTime;    //addTime
        [Column]
        public string addTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }


        private string _stshipTrsarvNatcd;    //stshipTrsarvNatcd
        [ExportExcel("启运国(地区)", 1)]
        [Column]
        public string stshipTrsarvNatcd
        {
            get { return _stshipTrsarvNatcd; }
            set { _stshipTrsarvNatcd = value; }
        }



        /// <summary>
        /// invtType and invtTypeName form a code/name pair that share the caption "清单类型".
        /// </summary>
        private string _invtType;    //invtType
        [ExportExcel("清单类型", 1)]
        [Column]
        public string invtType
        {
            get { return _invtType; }
            set { _invtType = value; }
        }
        

        /// <summary>
        /// This block of "...Name" properties mirrors the code properties above one by one. Each
        /// name is assigned independently, so a record can hold a code with a stale or null name.
        /// </summary>
        private string _invtTypeName;    //invtTypeName
        [ExportExcel("清单类型", 1)]
        [Column]
        public string invtTypeName
        {
            get { return _invtTypeName; }
            set { _invtTypeName = value; }
        }


        /// <summary>
        /// Paired with invtIochkptStucd; both export under "清单进出卡口状态".
        /// </summary>
        private string _invtIochkptStucdName;    //invtIochkptStucdName
        [ExportExcel("清单进出卡口状态", 1)]
        [Column]
        public string invtIochkptStucdName
        {
            get { return _invtIochkptStucdName; }
            set { _invtIochkptStucdName = value; }
        }


        private string _vrfdedMarkcdName;    //vrfdedMarkcdName
        [ExportExcel("核扣标志", 1)]
        [Column]
        public string vrfdedMarkcdName
        {
            get { return _vrfdedMarkcdName; }
            set { _vrfdedMarkcdName = value; }
        }


        private string _impexpPortcdName;    //impexpPortcdName
        [ExportExcel("进境关别", 1)]
        [Column]
        public string impexpPortcdName
        {
            get { return _impexpPortcdName; }
            set { _impexpPortcdName = value; }
        }


        private string _dclPlcCuscdName;    //dclPlcCuscdName
        [ExportExcel("主管海关", 1)]
        [Column]
        public string dclPlcCuscdName
        {
            get { return _dclPlcCuscdName; }
            set { _dclPlcCuscdName = value; }
        }
        

        /// <summary>
        /// Paired with stshipTrsarvNatcd; the code and this display name are separate stored
        /// columns.
        /// </summary>
        private string _stshipTrsarvNatcdName;    //stshipTrsarvNatcdName
        [ExportExcel("启运国(地区)", 1)]
        [Column]
        public string stshipTrsarvNatcdName
        {
            get { return _stshipTrsarvNatcdName; }
            set { _stshipTrsarvNatcdName = value; }
        }


        private string _mtpckEndprdMarkcdName;    //mtpckEndprdMarkcdName
        [ExportExcel("料件、成品标志", 1)]
        [Column]
        public string mtpckEndprdMarkcdName
        {
            get { return _mtpckEndprdMarkcdName; }
            set { _mtpckEndprdMarkcdName = value; }
        }
        

        private string _supvModecdName;    //supvModecdName
        [ExportExcel("监管方式", 1)]
        [Column]
        public string supvModecdName
        {
            get { return _supvModecdName; }
            set { _supvModecdName = value; }
        }


        private string _trspModecdName;    //trspModecdName
        [ExportExcel("运输方式", 1)]
        [Column]
        public string trspModecdName
        {
            get { return _trspModecdName; }
            set { _trspModecdName = value; }
        }


        private string _dclcusFlagName;    //dclcusFlagName
        [ExportExcel("报关标志", 1)]
        [Column]
        public string dclcusFlagName
        {
            get { return _dclcusFlagName; }
            set { _dclcusFlagName = value; }
        }
        

        private string _dclcusTypecdName;    //dclcusTypecdName
        [ExportExcel("报关类型", 1)]
        [Column]
        public string dclcusTypecdName
        {
            get { return _dclcusTypecdName; }
            set { _dclcusTypecdName = value; }
        }
        

        /// <summary>
        /// decTypeName pairs with decType and repeats its caption "报关单类型".
        /// </summary>
        private string _decTypeName;    //decTypeName
        [ExportExcel("报关单类型", 1)]
        [Column]
        public string decTypeName
        {
            get { return _decTypeName; }
            set { _decTypeName = value; }
        }

        /// <summary>
        /// applyNo has no paired name property; it is a single exported string column.
        /// </summary>
        private string _applyNo;//applyNo
        [ExportExcel("申报表编号", 1)]
        [Column]
        public string applyNo
        {
            get { return _applyNo; }
            set { _applyNo = value; }
        }


        /// <summary>
        /// Unlike the other code/name pairs, listType and listTypeName have distinct captions: this
        /// one adds "代码", so their two export columns can be told apart by heading.
        /// </summary>
        private string _listType;//listType
        [ExportExcel("流转类型代码", 1)]
        [Column]
        public string listType
        {
            get { return _listType; }
            set { _listType = value; }
        }

        private string _listTypeName;//listTypeName
        [ExportExcel("流转类型", 1)]
        [Column]
        public string listTypeName
        {
            get { return _listTypeName; }
            set { _listTypeName = value; }
        }

        /// <summary>
        /// The rlt... properties describe a related declaration, inventory and book. They are plain
        /// strings with no link to this record's own entryNo, bondInvtNo or putrecNo.
        /// </summary>
        private string _rltEntryNo;//rltEntryNo
        [ExportExcel("关联报关单编号", 1)]
        [Column]
        public string rltEntryNo
        {
            get { return _rltEntryNo; }
            set { _rltEntryNo = value; }
        }

        private string _rltInvtNo;//rltInvtNo
        [ExportExcel("关联清单编号", 1)]
        [Column]
        public string rltInvtNo
        {
            get { return _rltInvtNo; }
            set { _rltInvtNo = value; }
        }

        private string _rltPutrecNo;//rltPutrecNo
        [ExportExcel("关联手(账)册备案号", 1)]
        [Column]
        public string rltPutrecNo
        {
            get { return _rltPutrecNo; }
            set { _rltPutrecNo = value; }
        }

        /// <summary>
        /// The related entry's business company group orders its members as code, credit code,
        /// name, unlike the credit code, code, name triples earlier.
        /// </summary>
        private string _rltEntryBizopEtpsno;//rltEntryBizopEtpsno
        [ExportExcel("关联报关单境内收发货人编码", 1)]
        [Column]
        public string rltEntryBizopEtpsno
        {
            get { return _rltEntryBizopEtpsno; }
            set { _rltEntryBizopEtpsno = value; }
        }

        private string _rltEntryBizopEtpsSccd;//rltEntryBizopEtpsSccd
        [ExportExcel("关联报关单社会信用代码", 1)]
        [Column]
        public string rltEntryBizopEtpsSccd
        {
            get { return _rltEntryBizopEtpsSccd; }
            set { _rltEntryBizopEtpsSccd = value; }
        }

        private string _rltEntryBizopEtpsNm;//rltEntryBizopEtpsNm
        [ExportExcel("关联报关单境内收发货人名称", 1)]
        [Column]
        public string rltEntryBizopEtpsNm
        {
            get { return _rltEntryBizopEtpsNm; }
            set { _rltEntryBizopEtpsNm = value; }
        }

        private string _rltEntryRcvgdEtpsno;//rltEntryRcvgdEtpsno
        [ExportExcel("关联报关单生产销售(消费使用)单位编码", 1)]
        [Column]
        public string rltEntryRcvgdEtpsno
        {
            get { return _rltEntryRcvgdEtpsno; }
            set { _rltEntryRcvgdEtpsno = value; }
        }

        /// <summary>
        /// rltEntryRvsngdEtpsSccd sits in the same company group as rltEntryRcvgdEtpsno and
        /// rltEntryRcvgdEtpsNm, mirroring the spelling split of the top-level processing-company
        /// fields.
        /// </summary>
        private string _rltEntryRvsngdEtpsSccd;//rltEntryRvsngdEtpsSccd
        [ExportExcel("关联报关单生产销售(消费使用)社会信用代码", 1)]
        [Column]
        public string rltEntryRvsngdEtpsSccd
        {
            get { return _rltEntryRvsngdEtpsSccd; }
            set { _rltEntryRvsngdEtpsSccd = value; }
        }

        private string _rltEntryRcvgdEtpsNm;//rltEntryRcvgdEtpsNm
        [ExportExcel("关联报关单生产销售(消费使用)单位名称", 1)]
        [Column]
        public string rltEntryRcvgdEtpsNm
        {
            get { return _rltEntryRcvgdEtpsNm; }
            set { _rltEntryRcvgdEtpsNm = value; }
        }

        /// <summary>
        /// The related entry's declaring company group again orders its members as code, credit
        /// code, name.
        /// </summary>
        private string _rltEntryDclEtpsno;//rltEntryDclEtpsno
        [ExportExcel("关联报关单申报单位编码", 1)]
        [Column]
        public string rltEntryDclEtpsno
        {
            get { return _rltEntryDclEtpsno; }
            set { _rltEntryDclEtpsno = value; }
        }

        private string _rltEntryDclEtpsSccd;//rltEntryDclEtpsSccd
        [ExportExcel("关联报关单申报单位社会信用代码", 1)]
        [Column]
        public string rltEntryDclEtpsSccd
        {
            get { return _rltEntryDclEtpsSccd; }
            set { _rltEntryDclEtpsSccd = value; }
        }

        private string _rltEntryDclEtpsNm;//rltEntryDclEtpsNm
        [ExportExcel("关联报关单申报单位名称", 1)]
        [Column]
        public string rltEntryDclEtpsNm
        {
            get { return _rltEntryDclEtpsNm; }
            set { _rltEntryDclEtpsNm = value; }
        }

        /// <summary>
        /// rmk and decRmk are separate free-text columns. Writing one leaves the other untouched.
        /// </summary>
        private string _rmk;//rmk
        [ExportExcel("备注", 1)]
        [Column]
        public string rmk
        {
            get { return _rmk; }
            set { _rmk = value; }
        }

        /// <summary>
        /// decRmk is the last stored column. A new property added after it needs its own [Column]
        /// to be stored and its own [ExportExcel] caption to be exported.
        /// </summary>
        private string _decRmk;//decRmk
        [ExportExcel("报关单草稿(备注)", 1)]
        [Column]
        public string decRmk
        {
            get { return _decRmk; }
            set { _decRmk = value; }
        }

    }
}
