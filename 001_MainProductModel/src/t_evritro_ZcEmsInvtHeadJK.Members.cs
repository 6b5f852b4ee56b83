using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 暂存单单据体Model
    /// </summary>    
    public partial class t_evritro_ZcEmsInvtHeadJK : SqliteModelBase,ILabelBase
    {
        /// <summary>
        /// 暂存单单据体关联货物明细ID集合
        /// </summary>
        private List<Guid> _listItemsID;
        /// <summary>
        /// 暂存单单据体关联货物明细字头集合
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
        /// 入库日期
        /// </summary>
        private DateTime _ImpDate;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string _OrderNo;
        /// <summary>
        /// 订单类型
        /// </summary>
        private string _OrderType;
        /// <summary>
        /// 进出口标记
        /// </summary>
        private string _IEFlag;
        /// <summary>
        /// 贸易国别
        /// </summary>
        private string _TradeCountry;
        /// <summary>
        /// 贸易方式
        /// </summary>
        private string _TradeMode;

        /// <summary>
        /// 贸易方式
        /// </summary>
        public string TradeMode
        {
            // This setter always assigns, even when the value is unchanged. LicenseNo below skips
            // the assignment in that case, but since neither setter has any side effect, both
            // behave the same.
            get { return _TradeMode; }
            set {
                this._TradeMode = value; 
            }
        }

        /// <summary>
        /// 许可证编号
        /// </summary>
        private string _LicenseNo;
        /// <summary>
        /// 许可证编号
        /// </summary>
        public string LicenseNo 
        {
            get { return _LicenseNo; }
            set {
                // The equality check only skips a no-op assignment. If change notification is ever
                // added here, the new code must stay inside this branch so it fires only on a real
                // change.
                if (_LicenseNo != value)
                {
                    _LicenseNo = value;
                }
            } 
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        private string _TrafMode;
        /// <summary>
        /// 运输工具编号
        /// </summary>
        private string _TrafName;
        /// <summary>
        /// 航次号
        /// </summary>
        private string _VoyageNo;
        /// <summary>
        /// 启运国
        /// </summary>
        private string _DespPortCode;
        /// <summary>
        /// 指运国
        /// </summary>
        private string _DestPortCode;
        /// <summary>
        /// 进出境关别
        /// </summary>
        private string _DeclPort;
        /// <summary>
        /// 提运单号
        /// </summary>
        private string _BillNo;
        /// <summary>
        /// 提单号
        /// </summary>
        private string _BillNoF;
        /// <summary>
        /// 件数
        /// </summary>
        private string _Pcount;
        /// <summary>
        /// 合计件数
        /// </summary>
        private string _Pcount_total;
        /// <summary>
        /// 毛重
        /// </summary>
        private string _TotalGW;
        /// <summary>
        /// 合计总毛重
        /// </summary>
        private string _TotalGW_total;
        /// <summary>
        /// 净重
        /// </summary>
        private string _TotalNW;

        /// <summary>
        /// This is a read-only property. _TotalNW has no setter, so any value must be written
        /// through the field inside this class or by a mapper that writes fields.
        /// </summary>
        public string TotalNW { get { return _TotalNW; } }
        /// <summary>
        /// 合计总净重
        /// </summary>
        private string _TotalNW_total;
        /// <summary>
        /// 体积
        /// </summary>
        private string _TotalVolume;
        /// <summary>
        /// 合计总体积
        /// </summary>
        private string _TotalVolume_total;
        /// <summary>
        /// 备注
        /// </summary>
        private string _Note;

        /// <summary>
        /// Note is the only freely settable text property on this header. Null and empty are stored
        /// as given.
        /// </summary>
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        /// <summary>
        /// No accessor exposes this field, and nothing in the shown class assigns it.
        /// </summary>
        private string _RelJuno;
        /// <summary>
        /// 出入库反馈码
        /// </summary>
        private string _RelCod;
        /// <summary>
        /// 出入库反馈备注信息
        /// </summary>
        private string _RelMsg;
        /// <summary>
        /// 出入库提示信息
        /// </summary>
        private string _WarnMsg;
        /// <summary>
        /// 电子口岸状态信息
        /// </summary>
        private string _OpStatus;
        /// <summary>
        /// 仓库代码
        /// </summary>
        private string _GdsInvtNo;
        /// <summary>
        /// 仓库代码变更备注
        /// </summary>
        private string _GdsInvtNote;
        /// <summary>
        /// 是否过卡
        /// </summary>
        private string _PassPort;
        /// <summary>
        /// 工作流实例ID
        /// </summary>
        private string _WfInstID;
        /// <summary>
        /// The fields _ExtInfo1 through _ExtInfo38 are spare string slots with no assigned meaning.
        /// Their count differs from the export header's 57, so mapping code must not assume that
        /// both headers share the same indexes.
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

    }
}
