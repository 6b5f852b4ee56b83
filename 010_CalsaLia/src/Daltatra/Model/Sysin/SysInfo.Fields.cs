using System;
namespace CalsaLia.Daltatra.Model.Sysin
{
    /// <summary>
    /// This is the full declaration header. Every field is a string, including weights, counts,
    /// fees and rates. A numeric field must be parsed before any arithmetic, and parsing fails on a
    /// null, an empty string or malformed text. Dates are strings as well, so no date order or
    /// format is enforced here. Per-item data is held in other records, and the item count is
    /// stored only as text, so nothing here keeps it equal to the real number of items. The fee and
    /// insurance fields come in groups of flag, rate, total and currency, and nothing in this
    /// record keeps a group consistent. The same information is held as Decimal values in
    /// SysParameter, so values copied between the two records need conversion both ways.
    /// </summary>
    public partial class SysInfo
    {
        /// <summary>
        /// 预录入编号
        /// </summary>
        private String _preEntryNo;
        /// <summary>
        /// 生成预录入编号的业务系统ID
        /// </summary>
        private String _preEntrySystemId;
        /// <summary>
        /// 生成预录入编号的用户ID
        /// </summary>
        private String _preEntryUserId;
        /// <summary>
        /// 发送方ID
        /// </summary>
        private String _senderId;
        /// <summary>
        /// 接收方ID
        /// </summary>
        private String _receiverId;
        /// <summary>
        /// 海关编号
        /// </summary>
        private String _customsNo;
        /// <summary>
        /// 申请日期
        /// </summary>
        private String _applyDate;
        /// <summary>
        /// 报关单统一编号
        /// </summary>
        private String _unifiedNo;
        /// <summary>
        /// 报关单录入日期
        /// </summary>
        private String _entryDate;
        /// <summary>
        /// 报关单类型
        /// </summary>
        private String _declarationType;
        /// <summary>
        /// 录入IC卡编号
        /// </summary>
        private String _entryIcCardNo;
        /// <summary>
        /// 海关审单批注标志
        /// </summary>
        private String _customsReviewFlag;
        /// <summary>
        /// 海关退单批注标志
        /// </summary>
        private String _customsReturnFlag;
        /// <summary>
        /// 备案号
        /// </summary>
        private String _recordNo;
        /// <summary>
        /// 经营单位编号
        /// </summary>
        private String _tradeUnitNo;
        /// <summary>
        /// 经营单位十位代码
        /// </summary>
        private String _tradeUnitCode;
        /// <summary>
        /// 收发货人编号
        /// </summary>
        private String _consignorNo;
        /// <summary>
        /// This field has no description and stays null until assigned.
        /// </summary>
        private String _extraValue;
        /// <summary>
        /// 监管方式
        /// </summary>
        private String _supervisionMode;
        /// <summary>
        /// 进出口岸
        /// </summary>
        private String _port;
        /// <summary>
        /// 申报日期
        /// </summary>
        private String _declareDate;
        /// <summary>
        /// 启运国
        /// </summary>
        private String _departureCountry;
        /// <summary>
        /// 成交方式
        /// </summary>
        private String _transactionMode;
        /// <summary>
        /// 关联备案号
        /// </summary>
        private String _relatedRecordNo;
        /// <summary>
        /// 关联报关单号
        /// </summary>
        private String _relatedDeclarationNo;
        /// <summary>
        /// 件数
        /// </summary>
        private String _packageCount;
        /// <summary>
        /// 毛重（公斤）
        /// </summary>
        private String _grossWeight;
        /// <summary>
        /// 净重（公斤）
        /// </summary>
        private String _netWeight;
        /// <summary>
        /// 运杂费
        /// </summary>
        private String _freight;
        /// <summary>
        /// 随附单证类型标记1
        /// </summary>
        private String _attachedDocType1;
        /// <summary>
        ///  随附单证类型标记2
        /// </summary>
        private String _attachedDocType2;
        /// <summary>
        /// 随附单证编号1
        /// </summary>
        private String _attachedDocNo1;
        /// <summary>
        /// 随附单证编号2
        /// </summary>
        private String _attachedDocNo2;
        /// <summary>
        /// 运输工具名称及航次
        /// </summary>
        private String _transportName;
        /// <summary>
        /// 提运单号
        /// </summary>
        private String _billOfLadingNo;
        /// <summary>
        /// 航运公司编号
        /// </summary>
        private String _shippingCompanyNo;
        /// <summary>
        /// 境内货源地
        /// </summary>
        private String _domesticSource;
        /// <summary>
        /// 货物存放地点
        /// </summary>
        private String _storageLocation;
        /// <summary>
        /// 监管场所代码
        /// </summary>
        private String _supervisionSiteCode;
        /// <summary>
        /// 集中申报清单编号
        /// </summary>
        private String _centralizedListNo;
        /// <summary>
        /// 成交方式代码
        /// </summary>
        private String _transactionModeCode;
        /// <summary>
        /// 商品项数
        /// </summary>
        private String _itemCount;
        /// <summary>
        /// 备注
        /// </summary>
        private String _remark;
        /// <summary>
        /// 录入单位人
        /// </summary>
        private String _entryPerson;
        /// <summary>
        /// 申报单位人
        /// </summary>
        private String _declarePerson;
        /// <summary>
        /// 申报单位地址
        /// </summary>
        private String _declareUnitAddress;
        /// <summary>
        /// 申报单位名称
        /// </summary>
        private String _declareUnitName;
        /// <summary>
        /// 申报单位十位社会信用代码
        /// </summary>
        private String _declareUnitCreditCode;
        /// <summary>
        /// 申报单位经营类型
        /// </summary>
        private String _declareUnitBusinessType;
        /// <summary>
        /// 录入单位名称
        /// </summary>
        private String _entryUnitName;
        /// <summary>
        /// 录入单位十位社会信用代码
        /// </summary>
        private String _entryUnitCreditCode;
        /// <summary>
        /// 标记唛码
        /// </summary>
        private String _marks;
        /// <summary>
        /// 海关代码
        /// </summary>
        private String _customsCode;
        /// <summary>
        /// 申报单位海关编号
        /// </summary>
        private String _declareUnitCustomsNo;
        /// <summary>
        /// 保费币制
        /// </summary>
        private String _insuranceCurrency;
        /// <summary>
        /// 保险费总价
        /// </summary>
        private String _insuranceTotal;
        /// <summary>
        /// 包装种类
        /// </summary>
        private String _packageType;
        /// <summary>
        /// 品名输出方式
        /// </summary>
        private String _nameOutputMode;
        /// <summary>
        /// 杂费币制
        /// </summary>
        private String _otherFeeCurrency;
        /// <summary>
        /// 杂费标记
        /// </summary>
        private String _otherFeeFlag;
        /// <summary>
        /// 杂费率
        /// </summary>
        private String _otherFeeRate;
        /// <summary>
        /// 杂费总价
        /// </summary>
        private String _otherFeeTotal;
        /// <summary>
        /// 申请单位签章
        /// </summary>
        private String _applicantSeal;
        /// <summary>
        /// 申请单位人员签名
        /// </summary>
        private String _applicantSignature;
        /// <summary>
        /// 最近修改人
        /// </summary>
        private String _lastModifier;
        /// <summary>
        /// 最近修改时间
        /// </summary>
        private String _lastModifiedTime;
        /// <summary>
        /// 至道栈号
        /// </summary>
        private String _berthNo;
        /// <summary>
        /// 报关行报关员
        /// </summary>
        private String _brokerDeclarant;
        /// <summary>
        /// 报关行代码
        /// </summary>
        private String _brokerCode;
        /// <summary>
        /// 报关行名称
        /// </summary>
        private String _brokerName;
        /// <summary>
        /// 报关行编号
        /// </summary>
        private String _brokerNo;
        /// <summary>
        /// 报关行海关编号
        /// </summary>
        private String _brokerCustomsNo;
        /// <summary>
        /// 保费标记
        /// </summary>
        private String _insuranceFlag;
    }
}
