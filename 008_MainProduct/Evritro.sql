-- Tables of the local e-ledger database (<site>JGMYZZ.sqlite), created with the file.
-- tconemsdown / tconemsmxjk / tconemsmxcm take what the download window (frmZcEmsDown) writes, in
-- the column order of its INSERT statements, one header per work number (WorkNo); the t_evritro_*
-- views show them under the model names the list window and the detail dialogs read; the sbck_*
-- tables are the inventory viewer's (frmZcEmsJk_Sub).

CREATE TABLE tconemsdown (SeqNo TEXT, WorkNo TEXT UNIQUE ON CONFLICT REPLACE, SenDepart TEXT, EmsNo TEXT, WorkModel TEXT, EmsType TEXT,
  DjDate TEXT, DecTypeCode TEXT, BgDate TEXT, EmsLimitDate TEXT, TradeCode TEXT, TradeName TEXT, CopRecordGUID TEXT,
  MainRecordGUID TEXT, SaleRecordGUID TEXT, CustomsRecordGUID TEXT, MarkRecordGUID TEXT, ValidFlag TEXT,
  ComplexFlag TEXT, BgStatus TEXT, DipuzhengStatus TEXT, BaoShuiStatus TEXT, Remark TEXT, OpStatus TEXT,
  ImgCount TEXT, ExgCount TEXT, CusMatCount TEXT, SendStatus TEXT, RecvStatus TEXT, SendFinishDate TEXT,
  RecvFinishDate TEXT, DataSource TEXT, TaxbookType TEXT, Keji TEXT, Creator TEXT, CreatDate TEXT, Modifier TEXT,
  ModifyDate TEXT, Addtime TEXT, Lastime TEXT, PreRecordId TEXT);

CREATE TABLE tconemsmxjk (SeqNo TEXT, RecordId TEXT, BillNo TEXT, EmsNo TEXT, Note TEXT, Status TEXT,
  StandardCode TEXT, TariffCode TEXT, GoodsName TEXT, Traif TEXT, MeasureUnit TEXT, Currency TEXT, Amount TEXT,
  NetWeight TEXT, GrossWeight TEXT, Qty TEXT, Suplus TEXT, QtyRange TEXT, FirstRange TEXT, SecondRange TEXT,
  InUse TEXT, Quota TEXT, OriginCountryCode TEXT, OriginCountryName TEXT, DestCountryCode TEXT,
  DestCountryName TEXT, TradeMode TEXT, TaxMode TEXT, OpenDate TEXT, FinishDate TEXT, CloseDate TEXT,
  CloseNote TEXT, Note1 TEXT, ApproveQty TEXT, WorkerQty TEXT, TradeQty TEXT, CorrelateQty TEXT, SubmitQty TEXT,
  RerurnQty TEXT, TrasferQty TEXT, RentQty TEXT, ShareChangeQty TEXT, LockQty TEXT, BankWarranty TEXT,
  BankWarrantyDate TEXT, BankWarrantyMoney TEXT, WorkGuid TEXT, ID TEXT, ParentSeqNo TEXT);

CREATE TABLE tconemsmxcm (SeqNo TEXT, RecordId TEXT, BillNo TEXT, EmsNo TEXT, Note TEXT, PutType TEXT,
  StandardCode TEXT, TradeMode TEXT, TariffCode TEXT, GoodsName TEXT, Traif TEXT, MeasureUnit TEXT, Currency TEXT,
  DealAmount TEXT, DuePayAmount TEXT, StockQty TEXT, DuePaperType TEXT, DuePaperNo TEXT, OrgQty TEXT, LoadQty TEXT,
  WarhouseCode TEXT, WarhouseName TEXT, CompareBill TEXT, CompareBillStatus TEXT, CompareQty TEXT,
  CompareRecordRowNo TEXT, PriceRange TEXT, DestCountryCode TEXT, DestCountryName TEXT, NetWeight TEXT,
  GrossWeight TEXT, Qty TEXT, ExgQty TEXT, ExCompareFlg TEXT, CompareCopQty TEXT, AdjustWay TEXT,
  CorrelateBillNo TEXT, OpDate TEXT, LoadDate TEXT, AddQuantity TEXT, ReduceQuantity TEXT, ChangeRecordRowNo TEXT,
  RedHandFlag TEXT, CopGoodsNo TEXT, ClosedBillNo TEXT, InventoryCheckBillNo TEXT, CorrelateContNo TEXT,
  BindTZFlag TEXT, Through TEXT, OutExgPer TEXT, StockStatus TEXT, CheckStatus TEXT, CheckSubmitQty TEXT,
  CheckClearanceDate TEXT, CorrelateExpenditureBillNo TEXT, RnId TEXT, Spare1 TEXT, Spare2 TEXT, Spare3 TEXT,
  Spare4 TEXT, Spare5 TEXT, WorkGuid TEXT, ID TEXT, ParentSeqNo TEXT);

-- Books as list heads: emlType/dclTypecd carry the declaration type and declare type of the ribbon; ID is
-- the key (SeqNo) that 删除 (DataOperate.DeleteByID) deletes by, with the book's lines (of its EmsNo).
CREATE VIEW t_evritro_EmlHead AS SELECT SeqNo AS ID, SeqNo AS seqNo, EmsNo AS emlNo, WorkNo AS etpsPreentNo,
  EmsType AS emlType, DecTypeCode AS dclTypecd, SenDepart AS masterCuscd, TradeCode AS bizopEtpsno,
  TradeName AS bizopEtpsNm, substr(DjDate, 1, 10) AS dclTime, substr(BgDate, 1, 10) AS putrecApprTime,
  substr(EmsLimitDate, 1, 10) AS validDate, BgStatus AS emapvStucd, Remark AS rmk, Creator AS inputEtpsNm,
  substr(Addtime, 1, 10) AS inputTime, Addtime AS addTime FROM tconemsdown;
CREATE TRIGGER t_evritro_EmlHead_delete INSTEAD OF DELETE ON t_evritro_EmlHead BEGIN
  DELETE FROM tconemsmxjk WHERE EmsNo = old.emlNo; DELETE FROM tconemsmxcm WHERE EmsNo = old.emlNo;
  DELETE FROM tconemsdown WHERE SeqNo = old.ID; END;

-- Book lines as list bodies: I 料件 (import lines, stored without trade quantities), E 成品, C 单耗;
-- a book downloaded again adds its lines again, so each line is shown once.
CREATE VIEW t_evritro_EmlImg AS
  SELECT DISTINCT ID, SeqNo AS seqNo, EmsNo AS emlNo, RecordId AS gdsSeqno,
    CASE WHEN TradeQty IS NULL THEN 'I' ELSE 'E' END AS mtpckEndprdTypecd, BillNo AS gdsMtno, TariffCode AS gdecd,
    GoodsName AS gdsNm, MeasureUnit AS dclUnitcd, Amount AS dclUprcAmt, Currency AS dclCurrcd, Qty AS dclQty,
    OriginCountryCode AS natcd, Note AS rmk FROM tconemsmxjk
  UNION
  SELECT ID, SeqNo, EmsNo, RecordId, 'C', BillNo, TariffCode, GoodsName, MeasureUnit, DealAmount, Currency, Qty,
    DestCountryCode, Note FROM tconemsmxcm;

CREATE VIEW t_evritro_ZcEmsImg AS SELECT DISTINCT ID, SeqNo AS seqNo, RecordId AS gdsseqno, BillNo AS gdsmtno,
  TariffCode AS gdecd, GoodsName AS gdsnm, Note AS endprdgdsspcfmodeldesc, MeasureUnit AS dclunitcd,
  MeasureUnit AS dclunitcdName, Amount AS dcluprcamt, Currency AS dclcurrcd, Currency AS dclcurrcdName,
  Qty AS dclqty, Quota AS vclrpridinitqty, ApproveQty AS apprmaxsurpqty, TradeMode AS lvyrlfmodecdName,
  TaxMode AS cusmexemarkcdName, Status AS modfmarkcdName, OriginCountryName AS etpsexemarkcdName,
  Note1 AS lawfunitcdName, CloseNote AS secdlawfunitcdName, QtyRange AS qtycntrmarkcdName, OpenDate AS indbtime
  FROM tconemsmxjk WHERE TradeQty IS NULL;

CREATE VIEW t_evritro_ZcEmsExg AS SELECT DISTINCT ID, SeqNo AS seqNo, RecordId AS gdsseqno, BillNo AS gdsmtno,
  TariffCode AS gdecd, GoodsName AS gdsnm, Note AS endprdgdsspcfmodeldesc, MeasureUnit AS dclunitcd,
  MeasureUnit AS dclunitcdName, Amount AS dcluprcamt, Currency AS dclcurrcd, Currency AS dclcurrcdName,
  Qty AS dclqty, Quota AS vclrpridinitqty, ApproveQty AS apprmaxsurpqty, TradeMode AS lvyrlfmodecdName,
  TaxMode AS cusmexemarkcdName, Status AS modfmarkcdName, DestCountryName AS etpsexemarkcdName,
  Note1 AS lawfunitcdName, QtyRange AS qtycntrmarkcdName, CloseNote AS csttnflagName, Note1 AS ucnstqsnflagName,
  OpenDate AS indbtime FROM tconemsmxjk WHERE TradeQty IS NOT NULL;

CREATE VIEW t_evritro_ZcEmsCm AS SELECT DISTINCT ID, SeqNo AS seqNo, RecordId AS gseqno, CorrelateBillNo AS endprdseqno,
  CopGoodsNo AS endprdgdsmtno, StandardCode AS endprdgdecd, Note AS endprdgdsnm, RecordId AS mtpckseqno,
  BillNo AS mtpckgdsmtno, TariffCode AS mtpckgdecd, GoodsName AS mtpckgdsnm, RnId AS ucnsverno, Qty AS ucnsqty,
  ExgQty AS netuseupqty, OutExgPer AS intgblossrate, PriceRange AS tgbllossrate, StockQty AS bondmtpckprpr,
  LoadDate AS validdate, CheckStatus AS ucnsdclstucdName, PutType AS modfmarkcdName, OpDate AS indbtime
  FROM tconemsmxcm;

CREATE TABLE sbck_DataList (DzSeqNo TEXT);
CREATE TABLE sbck_EmsInvtHead (SeqNo TEXT, FileDate TEXT, BondInvtNo TEXT, PutrecNo TEXT, EtpsInnerInvtNo TEXT,
  BizopEtpsSccd TEXT, BizopEtpsno TEXT, BizopEtpsNm TEXT, RcvgdEtpsno TEXT, RcvgdEtpsNm TEXT, DclEtpsSccd TEXT,
  DclEtpsno TEXT, DclEtpsNm TEXT, InputCode TEXT, inputCreditCode TEXT, InputName TEXT, InputTime TEXT,
  InvtDclTime TEXT, EntryDclTime TEXT, EntryNo TEXT, CorrEntryDclEtpsSccd TEXT, CorrEntryDclEtpsNo TEXT,
  CorrEntryDclEtpsNm TEXT, InvtTypeName TEXT, InvtIochkptStucdName TEXT, VrfdedMarkcdName TEXT,
  ImpexpPortcdName TEXT, DclPlcCuscdName TEXT, StshipTrsarvNatcdName TEXT, MtpckEndprdMarkcdName TEXT,
  SupvModecdName TEXT, TrspModecdName TEXT, DclcusFlagName TEXT, DclcusTypecdName TEXT, DecTypeName TEXT,
  ApplyNo TEXT, ListTypeName TEXT, RltEntryNo TEXT, RltInvtNo TEXT, RltPutrecNo TEXT, RltEntryBizopEtpsno TEXT,
  RltEntryBizopEtpsSccd TEXT, RltEntryBizopEtpsNm TEXT, RltEntryRcvgdEtpsno TEXT, RltEntryRvsngdEtpsSccd TEXT,
  RltEntryRcvgdEtpsNm TEXT, RltEntryDclEtpsno TEXT, RltEntryDclEtpsSccd TEXT, RltEntryDclEtpsNm TEXT, Rmk TEXT,
  DecRmk TEXT);
CREATE TABLE sbck_EmsInvtExtJK (SeqNo TEXT, GdsSeqno TEXT, PutrecSeqno TEXT, PutrecNo TEXT, GdsMtno TEXT,
  Gdecd TEXT, GdsNm TEXT, DclQty TEXT, EntryGdsSeqno TEXT);
CREATE TABLE sbck_EmsInvtGoods (SeqNo TEXT, GdsSeqno TEXT, GdsMtno TEXT, Gdecd TEXT, GdsNm TEXT, DclQty TEXT);
CREATE TABLE sbck_EmsInvtDecItemJK (SeqNo TEXT, DecSeqNo TEXT, EntryGdsSeqno TEXT, Gdecd TEXT, GdsNm TEXT);
CREATE TABLE sbck_EmsInvtWarehouse (SeqNo TEXT, GNo TEXT, SasStockNo TEXT);
CREATE TABLE sbck_EmsInvtCbecBill (SeqNo TEXT, GNo TEXT, CbecBillNo TEXT);
CREATE TABLE sbck_EmsInvtAcmp (SeqNo TEXT, AcmpFormNo TEXT, AcmpFormTypeCD TEXT, AcmpFormFileNm TEXT,
  AcmpFormFmt TEXT);
