/*
 * Data of the e-ledger (电子账册) download as frmZcEmsDown reads it from its client: a book header
 * (EmsData), its import/export lines (EmsInvtDataJK), its consumption lines (EmsInvtDataCK), the
 * paged replies and the event arguments. Only the members the window uses are here; they are filled
 * from the JSON replies of the customs client.
 */
using System;
using System.Collections.Generic;

namespace MainProduct
{
    /// <summary>
    /// 账册表头
    /// </summary>
    public class EmsData
    {
        public string SeqNo { get; set; }
        public string WorkNo { get; set; }
        public string SenDepart { get; set; }
        public string EmsNo { get; set; }
        public string WorkModel { get; set; }
        public string EmsType { get; set; }
        /// <summary>
        /// DjDate, BgDate and the other DateTime members are not nullable, so a reply that omits
        /// one leaves DateTime.MinValue rather than null; CreatDate and ModifyDate, by contrast,
        /// stay as the text the service sent.
        /// </summary>
        public DateTime DjDate { get; set; }
        public string DecTypeCode { get; set; }
        public DateTime BgDate { get; set; }
        public DateTime EmsLimitDate { get; set; }
        public string TradeCode { get; set; }
        public string TradeName { get; set; }
        public Guid CopRecordGUID { get; set; }
        public Guid MainRecordGUID { get; set; }
        public Guid SaleRecordGUID { get; set; }
        public Guid CustomsRecordGUID { get; set; }
        public Guid MarkRecordGUID { get; set; }
        public string ValidFlag { get; set; }
        public string ComplexFlag { get; set; }
        public string BgStatus { get; set; }
        public string DipuzhengStatus { get; set; }
        public string BaoShuiStatus { get; set; }
        public string Remark { get; set; }
        public string OpStatus { get; set; }
        /// <summary>
        /// These three counts are plain ints and stay 0 when the reply leaves them out.
        /// </summary>
        public int ImgCount { get; set; }
        public int ExgCount { get; set; }
        public int CusMatCount { get; set; }
        public string SendStatus { get; set; }
        public string RecvStatus { get; set; }
        public DateTime SendFinishDate { get; set; }
        public DateTime RecvFinishDate { get; set; }
        public string DataSource { get; set; }
        public string TaxbookType { get; set; }
        public string Keji { get; set; }
        public string Creator { get; set; }
        public string CreatDate { get; set; }
        public string Modifier { get; set; }
        public string ModifyDate { get; set; }
        /// <summary>
        /// DownLoadEmsInvtList copies this, together with SeqNo, into the EmsListEntry it reports
        /// through OnEmsInvtSearchList.
        /// </summary>
        public int RecordRowNo { get; set; }
    }

    /// <summary>
    /// 账册料件/成品明细
    /// </summary>
    public class EmsInvtDataJK
    {
        public string SeqNo { get; set; }
        public int RecordId { get; set; }
        public string BillNo { get; set; }
        public string EmsNo { get; set; }
        public string Note { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// StandardCode, CloseNote, Note1 and WorkGuid start as "", so a line whose reply omits
        /// them gives empty text; the other strings of the line stay null.
        /// </summary>
        public string StandardCode { get; set; } = "";
        public string TariffCode { get; set; }
        public string GoodsName { get; set; }
        public decimal Traif { get; set; }
        public string MeasureUnit { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public decimal NetWeight { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal Qty { get; set; }
        public decimal Suplus { get; set; }
        public decimal QtyRange { get; set; }
        public decimal FirstRange { get; set; }
        public decimal SecondRange { get; set; }
        public decimal InUse { get; set; }
        public decimal Quota { get; set; }
        public string OriginCountryCode { get; set; }
        public string OriginCountryName { get; set; }
        public string DestCountryCode { get; set; }
        public string DestCountryName { get; set; }
        public string TradeMode { get; set; }
        public string TaxMode { get; set; }
        public DateTime OpenDate { get; set; }
        public DateTime FinishDate { get; set; }
        public DateTime CloseDate { get; set; }
        public string CloseNote { get; set; } = "";
        public string Note1 { get; set; } = "";
        public decimal ApproveQty { get; set; }
        public decimal WorkerQty { get; set; }
        public decimal TradeQty { get; set; }
        public decimal CorrelateQty { get; set; }
        public decimal SubmitQty { get; set; }
        public decimal RerurnQty { get; set; }
        public decimal TrasferQty { get; set; }
        public decimal RentQty { get; set; }
        public decimal ShareChangeQty { get; set; }
        public decimal LockQty { get; set; }
        public string BankWarranty { get; set; }
        public string BankWarrantyDate { get; set; }
        /// <summary>
        /// This is nullable, unlike the other amounts, so an omitted warranty amount stays null
        /// instead of becoming 0.
        /// </summary>
        public decimal? BankWarrantyMoney { get; set; }
        public string WorkGuid { get; set; } = "";
    }

    /// <summary>
    /// 账册单耗/进出明细
    /// </summary>
    public class EmsInvtDataCK
    {
        public string SeqNo { get; set; }
        public int RecordId { get; set; }
        public string BillNo { get; set; }
        public string EmsNo { get; set; }
        public string Note { get; set; }
        public string PutType { get; set; }
        /// <summary>
        /// This defaults to "" as in EmsInvtDataJK, but WorkGuid in this class has no default and
        /// stays null when the reply omits it.
        /// </summary>
        public string StandardCode { get; set; } = "";
        public string TradeMode { get; set; }
        public string TariffCode { get; set; }
        public string GoodsName { get; set; }
        public decimal Traif { get; set; }
        public string MeasureUnit { get; set; }
        public string Currency { get; set; }
        public decimal DealAmount { get; set; }
        public decimal DuePayAmount { get; set; }
        public decimal StockQty { get; set; }
        public string DuePaperType { get; set; }
        public string DuePaperNo { get; set; }
        public decimal OrgQty { get; set; }
        public decimal LoadQty { get; set; }
        public string WarhouseCode { get; set; }
        public string WarhouseName { get; set; }
        public string CompareBill { get; set; }
        public string CompareBillStatus { get; set; }
        public decimal CompareQty { get; set; }
        public int CompareRecordRowNo { get; set; }
        public decimal PriceRange { get; set; }
        public string DestCountryCode { get; set; }
        public string DestCountryName { get; set; }
        public decimal NetWeight { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal Qty { get; set; }
        public decimal ExgQty { get; set; }
        public int ExCompareFlg { get; set; }
        public decimal CompareCopQty { get; set; }
        public string AdjustWay { get; set; }
        public string CorrelateBillNo { get; set; }
        public string OpDate { get; set; }
        public string LoadDate { get; set; }
        public decimal AddQuantity { get; set; }
        public decimal ReduceQuantity { get; set; }
        public int ChangeRecordRowNo { get; set; }
        public int RedHandFlag { get; set; }
        public string CopGoodsNo { get; set; }
        public string ClosedBillNo { get; set; }
        public string InventoryCheckBillNo { get; set; }
        public string CorrelateContNo { get; set; }
        public int BindTZFlag { get; set; }
        public string Through { get; set; }
        public decimal OutExgPer { get; set; }
        public int StockStatus { get; set; }
        public string CheckStatus { get; set; }
        public decimal CheckSubmitQty { get; set; }
        public string CheckClearanceDate { get; set; }
        public string CorrelateExpenditureBillNo { get; set; }
        public string RnId { get; set; }
        public string Spare1 { get; set; }
        public string Spare2 { get; set; }
        public string Spare3 { get; set; }
        public string Spare4 { get; set; }
        public string Spare5 { get; set; }
        public string WorkGuid { get; set; }
    }

    /// <summary>
    /// 账册明细分页结果：料件、成品、单耗三张表，Count 为本页行数，EndRow 为下一页起始行
    /// </summary>
    public class SearchRawEmsInvtListResult
    {
        /// <summary>
        /// The three lists start empty, so a reply that leaves out a table gives an empty list. A
        /// failed request gives no result object at all, since Post hands back null on any status
        /// other than OK.
        /// </summary>
        public List<EmsInvtDataJK> ImgList { get; set; } = new List<EmsInvtDataJK>();
        public List<EmsInvtDataJK> ExgList { get; set; } = new List<EmsInvtDataJK>();
        public List<EmsInvtDataCK> CusmatList { get; set; } = new List<EmsInvtDataCK>();
        public int Count { get; set; }
        public int EndRow { get; set; }
        public string BaoShuiStatus { get; set; }
        public string DipuzhengStatus { get; set; }
    }

    /// <summary>
    /// 已有账册（下载窗口的账册清单）
    /// </summary>
    public class EmsQueryDetailOption
    {
        public string ID { get; set; }
        public string EmsSeqNo { get; set; }
        public string 账册号 { get; set; }
        public string 已导入 { get; set; }
        public DateTime Addtime { get; set; }
        public int PreRecordId { get; set; }
    }

    /// <summary>
    /// Only EmsSeqNo is read: both SearchEmsList overloads send it as seqNo, one to ems/search and
    /// the other to ems/lines.
    /// </summary>
    public class UnqueryEnterpriseEmsData
    {
        public string EmsSeqNo { get; set; }
    }

    /// <summary>
    /// DownLoadEmsInvtList builds one entry per downloaded header. SearchEmsList takes its entries
    /// from the ems/search reply and queries each accepted SeqNo through StartQueryEms.
    /// </summary>
    public class EmsListEntry
    {
        public string SeqNo { get; set; }
        public int RecordRowNo { get; set; }
    }

    public class SearchEmsListArgs : EventArgs
    {
        /// <summary>
        /// In DownLoadEmsInvtList this is the number of books in the reply. In SearchEmsList it is
        /// the total the service reports and the end of the progress: after record 20, with a page
        /// of 10 and a TotalCount of 45, the notification reads 30 of 45.
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// The list starts empty so DownLoadEmsInvtList can add entries directly. An empty page
        /// from ems/search marks the search complete.
        /// </summary>
        public List<EmsListEntry> REntList { get; set; } = new List<EmsListEntry>();
        public int AfterRecNo { get; set; }
    }

    /// <summary>
    /// These arguments go to OnEmsBeforeQuery and OnEmsInvtBeforeQuery. A false return skips that
    /// book, and having no subscriber counts as accepting it.
    /// </summary>
    public class DownLoadBeforeArgs : EventArgs
    {
        public string SeqNo { get; set; }
    }

    /// <summary>
    /// This carries a header either straight from the ems/download list or from an ems/query reply;
    /// StartQueryEms raises nothing when that reply is null.
    /// </summary>
    public class EmsDataArgs : EventArgs
    {
        public EmsData EmsData { get; set; }
    }

    public class QueryEmsFinishArgs : EventArgs
    {
        /// <summary>
        /// After DownLoadEmsInvtList this is the number of listed books, declined ones included.
        /// After SearchEmsList it is queryCount, the number of ems/query replies received, which
        /// keeps adding up across the pages of the same client.
        /// </summary>
        public int Count { get; set; }
    }

    public class LoginCompletedArgs : EventArgs
    {
    }

    public class WriteLogArgs : EventArgs
    {
        /// <summary>
        /// Post fills this with a fixed prefix and the reply text when the status is not OK.
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// DownLoadEmsInvtList sends SearchBegin, SearchEnd, QueryBegin, one QueryOperate per book and
    /// then QueryEnd, in that order. SearchEmsList sends SearchOperate once per page.
    /// </summary>
    public enum ClientNotifyType
    {
        CTPlatformNotifyTypeRegister,
        CTPlatformNotifyTypeLogin,
        CTPlatformNotifyTypeSearchBegin,
        CTPlatformNotifyTypeSearchOperate,
        CTPlatformNotifyTypeSearchEnd,
        CTPlatformNotifyTypeQueryBegin,
        CTPlatformNotifyTypeQueryOperate,
        CTPlatformNotifyTypeQueryEnd,
        CTPlatformNotifyTypeAfterSave,
        CTPlatformNotifyTypeCancel
    }

    public class ClientControlArgs : EventArgs
    {
        public ClientNotifyType NotifyType { get; set; }
        /// <summary>
        /// These give the current step and the total: for three books QueryOperate goes 1 of 3, 2
        /// of 3 and 3 of 3, then QueryEnd reports 3 of 3. SearchBegin carries 0 of 0, so any ratio
        /// taken from these must allow a zero total.
        /// </summary>
        public int CurrentOperateCount { get; set; }
        public int OperateCount { get; set; }
    }

    public class DownLoadResult
    {
        /// <summary>
        /// This is false either with a fixed cannot-connect message, when Post returned null, or
        /// with the service's own Message. A true result comes with an empty Message.
        /// </summary>
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
