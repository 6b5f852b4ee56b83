/*
 * Declares part of the storage for t_evritro_ZcEmsInvtHeadCK: two lists for the IDs and names of
 * linked goods items, a block of string fields for codes, numbers, types and flags, fifty-seven
 * numbered string slots, and one DateTime. Dates such as _EtpsSenddate are held as strings, so
 * nothing here parses or checks their format. None of the fields has an initializer, so until they
 * are assigned the two lists and the strings are null and the DateTime is DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 暂存单单据头Model
    /// </summary>
    public partial class t_evritro_ZcEmsInvtHeadCK : SqliteModelBase ,ILabelBase
    {
        /// <summary>
        /// 暂存单单据头关联货物明细ID集合
        /// </summary>
        private List<Guid> _listItemsID;
        /// <summary>
        /// 暂存单单据头关联货物明细字头集合
        /// </summary>
        private List<string> _listItemsName;
        /// <summary>
        /// 统一编号
        /// </summary>
        private string _UiqBarCod;
        /// <summary>
        /// 申请单编号
        /// </summary>
        private string _PreEntryId;
        /// <summary>
        /// 入库单编号
        /// </summary>
        private string _EntryId;
        /// <summary>
        /// 电子账册编号
        /// </summary>
        private string _EtpsInnerInvtNo;
        /// <summary>
        /// 账册编码
        /// </summary>
        private string _RelBcusCod;
        /// <summary>
        /// 保税货物管理员代码
        /// </summary>
        private string _EtpsPreentNo;
        /// <summary>
        /// 企业内部发货单位代码
        /// </summary>
        private string _EtpsSendNo;
        /// <summary>
        /// 入库单单位电子口岸标识
        /// </summary>
        private string _IEFlag;
        /// <summary>
        /// 海关编码
        /// </summary>
        private string _DeclEtprCustomsCode;
        /// <summary>
        /// 操作人员代码
        /// </summary>
        private string _OpType;
        /// <summary>
        /// 申报类型
        /// </summary>
        private string _AppType;
        /// <summary>
        /// 企业内部操作类型
        /// </summary>
        private string _BizOpType;
        /// <summary>
        /// 企业内部操作类型名称
        /// </summary>
        private string _BizOpName;
        /// <summary>
        /// 企业发送日期
        /// </summary>
        private string _EtpsSenddate;
        /// <summary>
        /// _EntNo carries no description; it is a plain string that stays null until set, like the
        /// fields around it.
        /// </summary>
        private string _EntNo;
        /// <summary>
        /// 保税物流货物
        /// </summary>
        private string _StgOrdFlag;
        /// <summary>
        /// _ExtInfo1 to _ExtInfo57 form a consecutive run of string slots whose meaning is not
        /// fixed in this part of the class; they share one type and one default, null, so each
        /// behaves the same way whatever it is used for.
        /// </summary>
        private string _ExtInfo1;
        private string _ExtInfo2;
        private string _ExtInfo3;
        private string _ExtInfo4;
        private string _ExtInfo5;
        private string _ExtInfo6;
        private string _ExtInfo7;
        private string _ExtInfo8;
        private string _ExtInfo9;
        private string _ExtInfo10;
        private string _ExtInfo11;
        private string _ExtInfo12;
        private string _ExtInfo13;
        private string _ExtInfo14;
        private string _ExtInfo15;
        private string _ExtInfo16;
        private string _ExtInfo17;
        private string _ExtInfo18;
        private string _ExtInfo19;
        private string _ExtInfo20;
        private string _ExtInfo21;
        private string _ExtInfo22;
        private string _ExtInfo23;
        private string _ExtInfo24;
        private string _ExtInfo25;
        private string _ExtInfo26;
        private string _ExtInfo27;
        private string _ExtInfo28;
        private string _ExtInfo29;
        private string _ExtInfo30;
        private string _ExtInfo31;
        private string _ExtInfo32;
        private string _ExtInfo33;
        private string _ExtInfo34;
        private string _ExtInfo35;
        private string _ExtInfo36;
        private string _ExtInfo37;
        private string _ExtInfo38;
        /// <summary>
        /// From _ExtInfo39 on, these slots have no same-named field in t_evritro_ZcEmsInvtHeadJK,
        /// whose run stops at _ExtInfo38.
        /// </summary>
        private string _ExtInfo39;
        private string _ExtInfo40;
        private string _ExtInfo41;
        private string _ExtInfo42;
        private string _ExtInfo43;
        private string _ExtInfo44;
        private string _ExtInfo45;
        private string _ExtInfo46;
        private string _ExtInfo47;
        private string _ExtInfo48;
        private string _ExtInfo49;
        private string _ExtInfo50;
        private string _ExtInfo51;
        private string _ExtInfo52;
        private string _ExtInfo53;
        private string _ExtInfo54;
        private string _ExtInfo55;
        private string _ExtInfo56;
        /// <summary>
        /// _ExtInfo57 ends the numbered run; the DateTime after it is the only field in this part
        /// of the class typed as a date rather than as text.
        /// </summary>
        private string _ExtInfo57;
        /// <summary>
        /// 企业方发送日期
        /// </summary>
        private DateTime _EtpsRecordNoDatetime;

        
    }
}
