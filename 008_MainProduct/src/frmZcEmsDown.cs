/*
 * Downloads or refreshes processing-trade account books through the client object _bgd and saves
 * each book and its import, export and consumption lines to local tables. The Shown handler starts
 * the work. After that, control moves through _bgd's events. List pages arrive in
 * EmsHelper_OnEmsSearchList, which requests the next page. Each book arrives in
 * EmsHelper_OnEmsQueryData, which saves the header, pages the detail lines through downEmsMx, then
 * saves the header again. Counters shared by these callbacks change under one static lock, labels
 * are updated on the UI thread through Invoke, and database writes run on short-lived background
 * threads.
 */
using CalsaLia;
using DevExpress.XtraEditors;
using MainProduct.Business;
using MainProduct.FormCommon;
using MainProduct.Model;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;
using System.Windows.Forms;
using ValbeRex;

namespace MainProduct
{
    public partial class frmZcEmsDown : FormCommon.frmUpdateBase
    {
        /// <summary>
        /// Stores the mode, the caller's book list and the inclusive date range. 更新 refreshes books
        /// already imported; any other mode downloads. Nothing is requested until the form is
        /// shown. In download mode the stored list object itself is appended to, so the caller's
        /// list sees the added entries.
        /// </summary>
        public frmZcEmsDown(EvritroZcDownType jgmydowntype, List<EmsQueryDetailOption> _seqNolist, DateTime beginDt, DateTime endDt)
        {
            InitializeComponent();
            this.jgmydowntype = jgmydowntype;
            this._seqNolist = _seqNolist;
            this._BeginDt = beginDt;
            this._endDt = endDt;
        }

        private void frmZcEmsDown_Load(object sender, EventArgs e)
        {

            // Handlers are attached on Load, which comes before Shown. That way every callback
            // raised by the requests Shown starts reaches this form.
            bindEvent();


        }
        private void frmZcEmsDown_Shown(object sender, EventArgs e)
        {

            // The skipped counter starts at every book marked 是, whatever its Addtime. The 进场
            // counter starts at unimported books whose Addtime falls inside the inclusive range.
            // For example, 12 imported books and 3 new in-range ones show 12 and 3.
            AddTgCount(_seqNolist.Where(o => o.已导入 == "是").Count());
            AddJcCount(_seqNolist.Where(o => o.已导入 == "否" && o.Addtime >= _BeginDt && o.Addtime <= _endDt).Count());

            // The cancel button stays disabled while work runs. SetCancelEnabled only turns it
            // back on while _cancel is still false.
            btn_cancel.Enabled = false;


            if (this.jgmydowntype == EvritroZcDownType.更新)
            {
                // In the string overload of SetJinDu, a false flag only writes to the log and a
                // true flag only sets the label. Statuses are therefore sent twice, once to each.
                _bgd.WriteLog("准备更新列表。");
                SetJinDu("正在更新...");
                SetJinDu("正在更新...", true);

                // Only imported books inside the range are refreshed. The log shows one below the
                // smallest PreRecordId up to the largest, so ids 101 to 140 are logged as 100~140.
                var importedInRange = _seqNolist.Where(o => o.已导入 == "是" && o.Addtime >= _BeginDt && o.Addtime <= _endDt).ToList();
                if (importedInRange.Count > 0)
                {
                    _bgd.WriteLog($"上次导入范围:{importedInRange.Min(o => o.PreRecordId)-1}~{importedInRange.Max(o => o.PreRecordId)}");
                    // Starts list paging at the smallest PreRecordId. Later pages are chained from
                    // EmsHelper_OnEmsSearchList through e.AfterRecNo.
                    SearchList(importedInRange.Min(o => o.PreRecordId));
                    SetTotalCount(_totalCount);
                }
            }
            else
            {
                _bgd.WriteLog("准备下载数据。");
                // With a null argument the handler returns at once, so _currentProgress and the
                // progress circle are left as they were.
                _Bgd_OnDownLoadClientControl(null, null);
            
                // On success the detail results come back through the EmsInvt events bound in
                // bindEvent, so this handler just returns and the window waits for them.
                var ret = _bgd.DownLoadEmsInvtList(_BeginDt, _endDt);
                if (ret.Success) return;

                // On failure the message goes to both the label and the log. Paging then falls
                // back to the book list from record 0, using the same SearchList path as refresh
                // mode.
                SetJinDu("下载失败:" + ret.Message, true);

                _bgd.WriteLog("下载失败:" + ret.Message);

                _bgd.WriteLog("下载失败-开始查询记录。");
                SetJinDu("正在查询记录...");
                SetJinDu("正在查询记录...", true);
                SearchList(0);
                
            }

        }

        private void bindSeqNoList()
        {


           
        }

        /// <summary>
        /// Each += adds another subscription, so calling this twice would run every handler twice
        /// and double every counter.
        /// </summary>
        private void bindEvent()
        {
            /*助手*/
            this._bgd.OnEmsSearchList += EmsHelper_OnEmsSearchList;
            this._bgd.OnEmsBeforeQuery += EmsHelper_OnEmsBeforeQuery;
            this._bgd.OnEmsQueryData += EmsHelper_OnEmsQueryData;
            this._bgd.OnEmsQueryFinish += EmsHelper_OnEmsQueryFinish;
            this._bgd.OnLoginAfter += _bgd_OnLoginAfter;
            this._bgd.OnWriteLog += _bgd_OnWriteLog;

            this._bgd.OnDownLoadClientControl += _Bgd_OnDownLoadClientControl;
            this._bgd.OnEmsInvtBeforeQuery += EmsInvtHelper_OnEmsInvtBeforeQuery;
            this._bgd.OnEmsInvtQueryData += EmsInvtHelper_OnEmsInvtQueryData;
            this._bgd.OnEmsInvtQueryFinish += EmsInvtHelper_OnEmsInvtQueryFinish;
            this._bgd.OnEmsInvtSearchList += EmsInvtHelper_OnEmsInvtSearchList;
        }

        /// <summary>
        /// Returns true for every book, so no query is refused at this point.
        /// </summary>
        bool EmsHelper_OnEmsBeforeQuery(object sender,DownLoadBeforeArgs e)
        {

            return true;

        }

        /// <summary>
        /// Handles one page of the book list. The done counter moves by the change in reported
        /// total: a previous _totalCount of 0 and a new TotalCount of 30 add -30.
        /// </summary>
        private void EmsHelper_OnEmsSearchList(object sender, SearchEmsListArgs e)
        {
            AddDownOkCount(_totalCount - e.TotalCount);

            // In refresh mode the counter is also moved by TotalCount minus the in-range imported
            // count. For example, 10 such books against a TotalCount of 30 add 20.
            if (jgmydowntype == EvritroZcDownType.更新)
            {
                var count= _seqNolist.Where(o => o.已导入 == "是" && o.Addtime >= _BeginDt && o.Addtime <= _endDt).Count();
                AddDownOkCount(-(count - e.TotalCount));
            }

            // The new total is stored before QueryFinish so that its progress text and completion
            // test use it.
            _totalCount = e.TotalCount;

            // The row numbers and _queueCount change together under the shared lock, so the queue
            // message never counts a page whose rows are missing.
            lockAction(() =>
            {
                lstRecordRowNo.AddRange(e.REntList.Select(o => o.RecordRowNo).ToList());
                _queueCount++;
            });
            QueryFinish(e.TotalCount);
            // Requests the page after e.AfterRecNo. The chain stops once SearchList sees
            // SearchEmsCompleted.
            SearchList(e.AfterRecNo);
        }

        /// <summary>
        /// Pages one book's rows in windows of 20 and passes each page to downLoadEmsMxList. count
        /// is the expected number of rows; zero returns before the total label is touched.
        /// </summary>
        private void SearchMxList(string seqNo,int count)
        {

            int pagenum = 0;

            int maxcount = 20;

            int resultcount = 0;

            int startpage = 1;

            bool manualend = false;

            bool manualsearch = false;




            if (count == 0) return;


            int downcount = 0;

            SetMxTotalCount(count);



            if (count == downcount)
            {
                return;
            }


            while (true)
            {

                // Page p covers rows (p-1)*20 to p*20. Page 1 asks for 0..20 and page 2 for
                // 20..40.
                var begRow = (startpage - 1) * maxcount;

                var endRow=startpage * maxcount;
                
                // WinForms' cross-thread access check is switched off only for the duration of the
                // client call and restored right after.
                CheckForIllegalCrossThreadCalls = false;

                var ret = _bgd.SearchEmsList(new UnqueryEnterpriseEmsData { EmsSeqNo = seqNo }, begRow, endRow);
  
                CheckForIllegalCrossThreadCalls = true;



                if (ret.Count > 0)
                {

                   string logmessage = "";

                    // A page shorter than 20 rows is treated as the last one. In this branch the
                    // running total passed along does not yet include that page.
                    if (ret.Count < 20)
                    {
                        manualsearch = true;
                        logmessage = "余量:" + ret.Count + ",手动查询。";
                        downLoadEmsMxList(ret, resultcount);
                        resultcount += ret.Count;
                        break;

                    }

                    startpage++;


                    // The running total is raised before downLoadEmsMxList is called, so the value
                    // it receives includes the current page.
                    resultcount += ret.Count;

                    logmessage = "总量:" + resultcount + ",开始手动查询。。。";

                    _bgd.WriteLog(logmessage);

                    setDownLoadEmsMxMessage(logmessage, true);

                    downLoadEmsMxList(ret, resultcount);


                    // An exact match ends the loop without asking for another page. With count 40,
                    // it stops after page 2 instead of requesting an empty page 3.
                    if (resultcount == count)
                    {
                        logmessage = "总量:" + resultcount + ",手动查询完成。";
                        _bgd.WriteLog(logmessage);
                        setDownLoadEmsMxMessage(logmessage);
                        setDownLoadEmsMxMessage("手动查询完成!", true);
                        break;
                    }
                    if (manualend)
                    {

                        logmessage = "总量:" + resultcount + ",已完成，手动结束!";
                        _bgd.WriteLog(logmessage);
                        setDownLoadEmsMxMessage(logmessage);
                        setDownLoadEmsMxMessage("手动查询完成!", true);

                        manualsearch = true;
                        break;

                    }

                    continue;

                }
                else
                {
                    if (manualsearch)
                    {
                       
                        manualend = true;
                        startpage++;
                        continue;

                    }
                    else
                    {
                        // An empty first reply hands null and zero to downLoadEmsMxList and ends
                        // the loop.
                        _bgd.WriteLog("准备刷新数据。");

                        downLoadEmsMxList(null, 0);
                        break;
                    }



                }

            }
        }
        
        /// <summary>
        /// Receives one complete book. Refresh mode reuses the EmsSeqNo stored against the matching
        /// 账册号, and a book not in that list gets a new GUID. Download mode creates a new GUID and
        /// records it in _seqNolist as 是.
        /// </summary>
        private void EmsHelper_OnEmsQueryData(object sender,EmsDataArgs e)
        {
            _bgd.WriteLog("准备插入账册:" + e.EmsData.WorkNo);


            string seqNo = "";
            if (this.jgmydowntype == EvritroZcDownType.更新)
            {
                //查询原有列表的id
                seqNo = _seqNolist.FirstOrDefault(o => o.账册号 == e.EmsData.WorkNo)?.EmsSeqNo
                    ?? Guid.NewGuid().ToString();
            }
            else
            {

                seqNo = Guid.NewGuid().ToString();
                _seqNolist.Add(new EmsQueryDetailOption() { ID = seqNo, 已导入 = "是" });

            }


            // The header is saved now and saved again after the detail lines, because downEmsMx
            // fills in BaoShuiStatus and DipuzhengStatus from the detail replies when the header
            // lacks them. Each save first deletes the row with the same WorkNo.
            InserSql(seqNo, e.EmsData);

            // When Item3 is zero, no detail paging happens. The header is written and the book is
            // counted both as done and under 跳过条数.
            var count = GetEmsDownInfo(e.EmsData).Item3;
            if (count == 0)
            {

                InserSql(seqNo, e.EmsData);
                AddDownOkCount(1);
                AddTgCount(1);

                return;
            }

            // The detail paging is sized by the sum of the three line counts, for example 10 + 8 +
            // 27 = 45. The callback saves the header and counts the book once paging ends.
            downEmsMx(e.EmsData.ImgCount + e.EmsData.ExgCount + e.EmsData.CusMatCount, e.EmsData, () =>
            {

                InserSql(seqNo, e.EmsData);

                AddDownOkCount(1);
                AddTgCount(1);
            });



        }

        /// <summary>
        /// Pages a book's detail lines. endpage rounds up: 45 lines at 20 per page give fullPages = 2 and
        /// remainder 5, so endpage is 3 and the first request asks for rows 0 to 60. Each reply's
        /// three lists are saved on their own threads and added to the done counter.
        /// </summary>
        void downEmsMx(int downcount, EmsData emsData,Action action)
        {

            int page = 0;

            int size = 20;

            int endpage;

            var fullPages = downcount / size;

            var remainder = downcount % size;

            if (remainder > 0) endpage = fullPages + 1;

            else endpage = fullPages;



            // Appends the detail total to the total label instead of replacing it.
            SetMxTotalCount(downcount);

            int beginRow = 0;

            baosantotalcount = 0;
              
            while (baosantotalcount<downcount)
            { 

               page++;

                try
                {

                    CheckForIllegalCrossThreadCalls = false;

                    // The upper bound is endpage*size, which covers the whole remaining range
                    // rather than a single page.
                    var ret = _bgd.EmsInvtGetRaw32SearchList(emsData.WorkNo, beginRow,endpage*size );

                    // A null reply is replaced with a fresh result object before its lists are
                    // read.
                    if (ret == null)
                        ret = new SearchRawEmsInvtListResult();
                    CheckForIllegalCrossThreadCalls = true;




                    var recordno = 0;
                    InserMxImgSql(emsData.SeqNo, ret.ImgList);

                    AddDownOkCount(ret.ImgList.Count);
                    recordno += ret.ImgList.Count;

                    InserMxExtSql(emsData.SeqNo, ret.ExgList);
                    AddDownOkCount(ret.ExgList.Count);
                    recordno += ret.ExgList.Count;

                    InserMxCmSql(emsData.SeqNo, ret.CusmatList);

                    AddDownOkCount(ret.CusmatList.Count);
                    recordno += ret.CusmatList.Count;
                    baosantotalcount += ret.CusmatList.Count;
                    CheckForIllegalCrossThreadCalls = false;

                    // Rows in ret.Count that are not in the three lists are still counted as done.
                    // A Count of 50 with 45 listed lines adds 5.
                    AddDownOkCount(ret.Count- recordno);
                    CheckForIllegalCrossThreadCalls = true;

                    // A status already set on the header is kept. Only a blank status takes the
                    // value from this reply.
                    emsData.BaoShuiStatus = !string.IsNullOrWhiteSpace(emsData.BaoShuiStatus) ? emsData.BaoShuiStatus : ret.BaoShuiStatus;
                    emsData.DipuzhengStatus = !string.IsNullOrWhiteSpace(emsData.DipuzhengStatus) ? emsData.DipuzhengStatus : ret.DipuzhengStatus;
                    // When exactly five import lines come back, the bound grows by one page and
                    // page restarts at zero.
                    if (ret.ImgList.Count == 5)
                    {
                        endpage++;
                        page = 0;
                    }
                     
                    // The next request starts at the reply's EndRow. Paging ends once that reaches
                    // downcount or a reply carries no lines.
                    beginRow = ret.EndRow;
                    if (beginRow >= downcount) break;

                    if (recordno == 0)
                        break;

                    continue;


                }
                catch (Exception ex)
                {

                    // Any exception ends paging; it is logged and counted under 失败. The callback
                    // below still runs, so the header is saved.
                    _bgd.WriteLog("账册:" + emsData.WorkNo + ",下载明细出错:" + ex.Message);
                    AddDownFailureCount(1);
                    break;

                }


            }

            action();
            _bgd.WriteLog("账册:"+emsData.WorkNo+ ",下载数据结束");
            
        }

        /// <summary>
        /// Running total of consumption lines saved by downEmsMx. Its loop condition tests this
        /// total, which starts again at zero for each book.
        /// </summary>
        private int baosantotalcount = 0;

        /// <summary>
        /// The header save started last; the next one waits for it.
        /// </summary>
        private Thread lastHeaderSave;

         /// <summary>
         /// Replaces a book's header row in tconemsdown on a new thread and returns before the
         /// write finishes. Each save first waits for the one started before it, so two saves of a
         /// book run their delete and insert in call order. Empty GUIDs are stored as empty
         /// strings, Addtime comes from the database's current local time, Lastime is null and
         /// PreRecordId takes RecordRowNo.
         /// </summary>
         void InserSql(string seqNo, EmsData emsData)
        {
            Thread previous = null;
            Thread thread = new Thread(() =>
            {
                previous?.Join();
                /*
                  SeqNo
        ,WorkNo
        ,SenDepart
        ,EmsNo
        ,WorkModel
        ,EmsType
        ,DjDate
        ,DecTypeCode
        ,BgDate
        ,EmsLimitDate
        ,TradeCode
        ,TradeName
        ,CopRecordGUID
        ,MainRecordGUID
        ,SaleRecordGUID
        ,CustomsRecordGUID
        ,MarkRecordGUID
        ,ValidFlag
        ,ComplexFlag
        ,BgStatus
        ,DipuzhengStatus
        ,BaoShuiStatus
        ,Remark
        ,OpStatus
        ,ImgCount
        ,ExgCount
        ,CusMatCount
        ,SendStatus
        ,RecvStatus
        ,SendFinishDate
        ,RecvFinishDate
        ,DataSource
        ,TaxbookType
        ,Keji
        ,Creator
        ,CreatDate
        ,Modifier
        ,ModifyDate
        ,Addtime
        ,Lastime
        ,PreRecordId
            
                 */
                _winFormDal.ExeSql("DELETE FROM tconemsdown Where WorkNo=" + utilHelper.SqlQ(emsData.WorkNo));

                // The values are positional and follow the column order listed in the block
                // comment above. Adding a column means changing that list, the placeholders and
                // the arguments together.
                string sql = @"INSERT INTO tconemsdown VALUES({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38},{39},{40})";

                sql = string.Format(sql,
                utilHelper.SqlQ(seqNo),
                utilHelper.SqlQ(emsData.WorkNo),
                utilHelper.SqlQ(emsData.SenDepart),
                utilHelper.SqlQ(emsData.EmsNo),
                utilHelper.SqlQ(emsData.WorkModel),
                utilHelper.SqlQ(emsData.EmsType),
                utilHelper.SqlQ(emsData.DjDate.ToSqlStr()),
                utilHelper.SqlQ(emsData.DecTypeCode),
                utilHelper.SqlQ(emsData.BgDate.ToSqlStr()),
                utilHelper.SqlQ(emsData.EmsLimitDate.ToSqlStr()),
                utilHelper.SqlQ(emsData.TradeCode),
                utilHelper.SqlQ(emsData.TradeName),
                utilHelper.SqlQ(emsData.CopRecordGUID == Guid.Empty ? "" : emsData.CopRecordGUID.ToString()),
                utilHelper.SqlQ(emsData.MainRecordGUID == Guid.Empty ? "" : emsData.MainRecordGUID.ToString()),
                utilHelper.SqlQ(emsData.SaleRecordGUID == Guid.Empty? "": emsData.SaleRecordGUID.ToString()),
                utilHelper.SqlQ(emsData.CustomsRecordGUID == Guid.Empty ? "" : emsData.CustomsRecordGUID.ToString()),
                utilHelper.SqlQ(emsData.MarkRecordGUID == Guid.Empty ? "" : emsData.MarkRecordGUID.ToString()),
                utilHelper.SqlQ(emsData.ValidFlag),
                utilHelper.SqlQ(emsData.ComplexFlag),
                utilHelper.SqlQ(emsData.BgStatus),
                utilHelper.SqlQ(emsData.DipuzhengStatus),
                utilHelper.SqlQ(emsData.BaoShuiStatus),
                utilHelper.SqlQ(emsData.Remark),
                utilHelper.SqlQ(emsData.OpStatus),
                utilHelper.SqlQ(emsData.ImgCount.ToString()),
                utilHelper.SqlQ(emsData.ExgCount.ToString()),
                utilHelper.SqlQ(emsData.CusMatCount.ToString()),
                utilHelper.SqlQ(emsData.SendStatus),
                utilHelper.SqlQ(emsData.RecvStatus),
                utilHelper.SqlQ(emsData.SendFinishDate.ToSqlStr()),
                utilHelper.SqlQ(emsData.RecvFinishDate.ToSqlStr()),
                utilHelper.SqlQ(emsData.DataSource),
                utilHelper.SqlQ(emsData.TaxbookType==null?"":emsData.TaxbookType),
                utilHelper.SqlQ(emsData.Keji==null?"":emsData.Keji),
                utilHelper.SqlQ(emsData.Creator),
                utilHelper.SqlQ(emsData.CreatDate),
                utilHelper.SqlQ(emsData.Modifier),
                utilHelper.SqlQ(emsData.ModifyDate),
                "datetime('now','localtime')",
                "null",

                utilHelper.SqlQ(emsData.RecordRowNo));

                _winFormDal.ExeSql(sql);
            });

            previous = Interlocked.Exchange(ref lastHeaderSave, thread);
            thread.Start();
        }

        /// <summary>
        /// Builds a single multi-row INSERT into tconemsmxjk from the import lines, with each row
        /// closed by a comma. Fixed null columns sit between placeholders 34 and 42. Each row's key
        /// is seqNo + "_" + RecordId, for example "A1_7".
        /// </summary>
        void InserMxImgSql(string seqNo, List<EmsInvtDataJK> lst)
        {
            Thread thread = new Thread(() =>
            {

                string sql = "INSERT INTO tconemsmxjk VALUES";



                foreach (var p in lst)
                {


                    string row = @"({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},
                        {22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},null,null,null,null,null,null,null,{42},{43},{44},{45},{46},{47},{48}),";




                    sql += string.Format(row,
                        utilHelper.SqlQ(seqNo),
                p.RecordId.ToString(),
                utilHelper.SqlQ(p.BillNo),
                utilHelper.SqlQ(p.EmsNo),
                utilHelper.SqlQ(p.Note),
                utilHelper.SqlQ(p.Status),
                utilHelper.SqlQ(p.StandardCode.ToString()),
                utilHelper.SqlQ(p.TariffCode),
                utilHelper.SqlQ(p.GoodsName),
                p.Traif,
                utilHelper.SqlQ(p.MeasureUnit),
                utilHelper.SqlQ(p.Currency),
                p.Amount,
                p.NetWeight,
                p.GrossWeight,
                p.Qty,
                p.Suplus,
                p.QtyRange,
                p.FirstRange,
                p.SecondRange,
                p.InUse,
                p.Quota,
                utilHelper.SqlQ(p.OriginCountryCode),
                utilHelper.SqlQ(p.OriginCountryName),
                utilHelper.SqlQ(p.DestCountryCode),
                utilHelper.SqlQ(p.DestCountryName),
                utilHelper.SqlQ(p.TradeMode),
                utilHelper.SqlQ(p.TaxMode),
                utilHelper.SqlQ(p.OpenDate.ToSqlStr()),
                utilHelper.SqlQ(p.FinishDate == null ? null : p.FinishDate.ToString()),
                utilHelper.SqlQ(p.CloseDate.ToSqlStr()),
                utilHelper.SqlQ(p.CloseNote.ToString()),
                utilHelper.SqlQ(p.Note1.ToString()),
                utilHelper.SqlQ(p.ApproveQty.ToString()),
                utilHelper.SqlQ(p.WorkerQty.ToString()),
                utilHelper.SqlQ(p.TradeQty.ToString()),
                utilHelper.SqlQ(p.CorrelateQty.ToString()),
                utilHelper.SqlQ(p.SubmitQty.ToString()),
                utilHelper.SqlQ(p.RerurnQty.ToString()),
                utilHelper.SqlQ(p.TrasferQty.ToString()),
                utilHelper.SqlQ(p.RentQty.ToString()),
                utilHelper.SqlQ(p.ShareChangeQty.ToString()),
                utilHelper.SqlQ(p.LockQty.ToString()),
                utilHelper.SqlQ(p.BankWarranty==null?"":p.BankWarranty),
                utilHelper.SqlQ(p.BankWarrantyDate==null?"": p.BankWarrantyDate),
                utilHelper.SqlQ(p.BankWarrantyMoney == null ? "" : p.BankWarrantyMoney.ToString()),
                utilHelper.SqlQ(p.WorkGuid.ToString()),
                        utilHelper.SqlQ(seqNo + "_" + p.RecordId),
                        utilHelper.SqlQ(seqNo));
                }
                // An empty list executes nothing. Otherwise the trailing comma is cut, turning
                // "(..),(..)," into "(..),(..)".
                if (lst.Count == 0) return;
                sql = sql.Substring(0, sql.Length - 1);

                _winFormDal.ExeSql(sql);
            });

            thread.Start();
           
        }

        /// <summary>
        /// Export lines follow the same multi-row pattern as the import lines. Every column comes
        /// from a placeholder, with the row key built the same way.
        /// </summary>
        void InserMxExtSql(string seqNo, List<EmsInvtDataJK> lst)
        {
            Thread thread = new Thread(() =>
            {
                string sql = "insert into tconemsmxjk VALUES";

                foreach (var p in lst)
                {

                    string row =
                @"({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},
                        {21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38},{39},{40},{41},{42},{43},
{44},{45},{46},{47},{48}),";

                    sql += string.Format(row,

                        utilHelper.SqlQ(seqNo),
                p.RecordId.ToString(),
                utilHelper.SqlQ(p.BillNo),
                utilHelper.SqlQ(p.EmsNo),
                utilHelper.SqlQ(p.Note),
                utilHelper.SqlQ(p.Status),
                utilHelper.SqlQ(p.StandardCode.ToString()),
                utilHelper.SqlQ(p.TariffCode),
                utilHelper.SqlQ(p.GoodsName),
                p.Traif,
                utilHelper.SqlQ(p.MeasureUnit),
                utilHelper.SqlQ(p.Currency),

                p.Amount,
                p.NetWeight,
                p.GrossWeight,
                p.Qty,
                p.Suplus,
                p.QtyRange,
                p.FirstRange,
                p.SecondRange,
                p.InUse,
                p.Quota,
                utilHelper.SqlQ(p.OriginCountryCode),
                utilHelper.SqlQ(p.OriginCountryName),
                utilHelper.SqlQ(p.DestCountryCode),
                utilHelper.SqlQ(p.DestCountryName),
                utilHelper.SqlQ(p.TradeMode),
                utilHelper.SqlQ(p.TaxMode),

                utilHelper.SqlQ(p.OpenDate.ToSqlStr()),
                utilHelper.SqlQ(p.FinishDate == null ? null : p.FinishDate.ToString()),
                utilHelper.SqlQ(p.CloseDate.ToSqlStr()),
                utilHelper.SqlQ(p.CloseNote.ToString()),
                utilHelper.SqlQ(p.Note1.ToString()),
                utilHelper.SqlQ(p.ApproveQty.ToString()),

                utilHelper.SqlQ(p.WorkerQty.ToString()),
                utilHelper.SqlQ(p.TradeQty.ToString()),
                utilHelper.SqlQ(p.CorrelateQty.ToString()),
                utilHelper.SqlQ(p.SubmitQty.ToString()),
                utilHelper.SqlQ(p.RerurnQty.ToString()),
                utilHelper.SqlQ(p.TrasferQty.ToString()),
                utilHelper.SqlQ(p.RentQty.ToString()),
                utilHelper.SqlQ(p.ShareChangeQty.ToString()),
                utilHelper.SqlQ(p.LockQty.ToString()),
                utilHelper.SqlQ(p.BankWarranty==null?"":p.BankWarranty),
                utilHelper.SqlQ(p.BankWarrantyDate==null?"": p.BankWarrantyDate),
                utilHelper.SqlQ(p.BankWarrantyMoney == null ? "" : p.BankWarrantyMoney.ToString()),
                utilHelper.SqlQ(p.WorkGuid.ToString()),                    
                utilHelper.SqlQ(seqNo + "_" + p.RecordId),
                utilHelper.SqlQ(seqNo));

                }
                // With no lines nothing runs. Otherwise the last row's trailing comma is removed
                // before executing.
                if (lst.Count == 0) return;

                sql = sql.Substring(0, sql.Length - 1);

                _winFormDal.ExeSql(sql);
            });
            thread.Start();
        }



        /// <summary>
        /// Consumption lines go to tconemsmxcm in one statement. A PutType of "I" is stored as 进
        /// and any other value as 出.
        /// </summary>
        void InserMxCmSql(string seqNo, List<EmsInvtDataCK> lst)
        {
            Thread thread = new Thread(() =>
            {
                string sql = "insert into tconemsmxcm VALUES";

                foreach (var p in lst)
                {

                    string row =
                @"({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},
                                {24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38},{39},{40},{41},{42},{43},{44},{45},{46},{47},{48},{49},{50},
                                {51},{52},{53},{54},{55},{56},{57},{58},{59},{60},{61},{62},{63}),";

                    sql += string.Format(row,
                        utilHelper.SqlQ(seqNo),
                p.RecordId.ToString(),
                utilHelper.SqlQ(p.BillNo),
                utilHelper.SqlQ(p.EmsNo),
                utilHelper.SqlQ(p.Note),
                utilHelper.SqlQ(p.PutType == "I" ? "进" : "出"),
                utilHelper.SqlQ(p.StandardCode.ToString()),
                utilHelper.SqlQ(p.TradeMode),
                utilHelper.SqlQ(p.TariffCode),
                utilHelper.SqlQ(p.GoodsName),
                p.Traif,
                utilHelper.SqlQ(p.MeasureUnit),
                utilHelper.SqlQ(p.Currency),


                p.DealAmount,
                p.DuePayAmount,
                p.StockQty,
                utilHelper.SqlQ(p.DuePaperType),
                utilHelper.SqlQ(p.DuePaperNo),
                p.OrgQty,
                p.LoadQty,
                utilHelper.SqlQ(p.WarhouseCode),
                utilHelper.SqlQ(p.WarhouseName),
                utilHelper.SqlQ(p.CompareBill),
                utilHelper.SqlQ(p.CompareBillStatus),
                p.CompareQty,
                p.CompareRecordRowNo,
                p.PriceRange,
                utilHelper.SqlQ(p.DestCountryCode),
                utilHelper.SqlQ(p.DestCountryName),
                p.NetWeight,
                p.GrossWeight,
                p.Qty,
                p.ExgQty,
                p.ExCompareFlg,
                p.CompareCopQty,
                utilHelper.SqlQ(p.AdjustWay),
                utilHelper.SqlQ(p.CorrelateBillNo),

                utilHelper.SqlQ(p.OpDate),
                utilHelper.SqlQ(p.LoadDate),
                p.AddQuantity,
                p.ReduceQuantity,
                p.ChangeRecordRowNo,
                p.RedHandFlag,
                utilHelper.SqlQ(p.CopGoodsNo),
                utilHelper.SqlQ(p.ClosedBillNo),
                utilHelper.SqlQ(p.InventoryCheckBillNo),
                utilHelper.SqlQ(p.CorrelateContNo),
                p.BindTZFlag,
                utilHelper.SqlQ(p.Through),
                p.OutExgPer,
                p.StockStatus,
                utilHelper.SqlQ(p.CheckStatus),
                p.CheckSubmitQty,
                utilHelper.SqlQ(p.CheckClearanceDate),
                utilHelper.SqlQ(p.CorrelateExpenditureBillNo),
                utilHelper.SqlQ(p.RnId),
                utilHelper.SqlQ(p.Spare1),
                utilHelper.SqlQ(p.Spare2),
                utilHelper.SqlQ(p.Spare3),
                utilHelper.SqlQ(p.Spare4),
                utilHelper.SqlQ(p.Spare5),
                utilHelper.SqlQ(p.WorkGuid),
                       utilHelper.SqlQ( seqNo + "_" + p.RecordId),
                       utilHelper.SqlQ(seqNo));

                }
                // Skips execution for an empty list and otherwise drops the final comma.
                if (lst.Count == 0) return;
                sql = sql.Substring(0, sql.Length - 1);

                _winFormDal.ExeSql(sql);
            });
            thread.Start();
        }


        /// <summary>
        /// Runs on the caller's thread. It removes every tconemsmxjk row sharing this line's SeqNo,
        /// then inserts this one line.
        /// </summary>
        void InserSql(EmsInvtDataJK emsInvtDataJK)
        {
            _winFormDal.ExeSql("DELETE FROM tconemsmxjk WHERE SeqNo=" + utilHelper.SqlQ(emsInvtDataJK.SeqNo));
            string sql = @"INSERT INTO tconemsmxjk VALUES({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},
                        {22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38})";


            sql = string.Format(sql,
                utilHelper.SqlQ(emsInvtDataJK.SeqNo),
                utilHelper.SqlQ(emsInvtDataJK.RecordId.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.BillNo),
                utilHelper.SqlQ(emsInvtDataJK.EmsNo),
                utilHelper.SqlQ(emsInvtDataJK.Note),
                utilHelper.SqlQ(emsInvtDataJK.Status),
                utilHelper.SqlQ(emsInvtDataJK.StandardCode.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.TariffCode),
                utilHelper.SqlQ(emsInvtDataJK.GoodsName),
               utilHelper.SqlQ(emsInvtDataJK.Traif.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.MeasureUnit),
                utilHelper.SqlQ(emsInvtDataJK.Currency),
                utilHelper.SqlQ(emsInvtDataJK.Amount.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.NetWeight.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.GrossWeight.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.Qty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.Suplus.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.QtyRange.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.FirstRange.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.SecondRange.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.InUse.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.Quota.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.OriginCountryCode),
                utilHelper.SqlQ(emsInvtDataJK.OriginCountryName),
                utilHelper.SqlQ(emsInvtDataJK.DestCountryCode),
                utilHelper.SqlQ(emsInvtDataJK.DestCountryName),
                utilHelper.SqlQ(emsInvtDataJK.TradeMode),
                utilHelper.SqlQ(emsInvtDataJK.TaxMode),
                utilHelper.SqlQ(emsInvtDataJK.OpenDate.ToSqlStr()),
                utilHelper.SqlQ(emsInvtDataJK.FinishDate.ToSqlStr()),
                utilHelper.SqlQ(emsInvtDataJK.CloseDate.ToSqlStr()),
                utilHelper.SqlQ(emsInvtDataJK.CloseNote.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.Note1.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.ApproveQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.WorkerQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.TradeQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.CorrelateQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.SubmitQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.RerurnQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.TrasferQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.RentQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.ShareChangeQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.LockQty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.BankWarranty.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.BankWarrantyDate),
                utilHelper.SqlQ(emsInvtDataJK.BankWarrantyMoney.ToString()),
                utilHelper.SqlQ(emsInvtDataJK.WorkGuid));

            _winFormDal.ExeSql(sql);
        }

        /// <summary>
        /// Synchronously replaces the tconemsmxcm rows that share this line's SeqNo with this
        /// single line.
        /// </summary>
        void InserSql(EmsInvtDataCK emsInvtDataCK)
        {
            _winFormDal.ExeSql("DELETE FROM tconemsmxcm where SeqNo=" + utilHelper.SqlQ(emsInvtDataCK.SeqNo));

            string sql = @"INSERT INTO tconemsmxcm VALUES({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},
                                {22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38},{39},{40},{41},{42},{43},{44},{45},{46},{47},{48},
                                {49},{50},{51},{52},{53},{54},{55},{56},{57},{58},{59},{60},{61})";
           
            sql = string.Format(sql,
                utilHelper.SqlQ(emsInvtDataCK.SeqNo),
                utilHelper.SqlQ(emsInvtDataCK.RecordId.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.BillNo),
                utilHelper.SqlQ(emsInvtDataCK.EmsNo),
                utilHelper.SqlQ(emsInvtDataCK.Note),
                utilHelper.SqlQ(emsInvtDataCK.PutType == "I"?"进":"出"), //进出口标
                utilHelper.SqlQ(emsInvtDataCK.StandardCode.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.TradeMode),
                utilHelper.SqlQ(emsInvtDataCK.TariffCode),
                utilHelper.SqlQ(emsInvtDataCK.GoodsName),
                utilHelper.SqlQ(emsInvtDataCK.Traif.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.MeasureUnit),
                utilHelper.SqlQ(emsInvtDataCK.Currency),
                utilHelper.SqlQ(emsInvtDataCK.DealAmount.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.DuePayAmount.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.StockQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.DuePaperType),
                utilHelper.SqlQ(emsInvtDataCK.DuePaperNo),
                utilHelper.SqlQ(emsInvtDataCK.OrgQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.LoadQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.WarhouseCode),
                utilHelper.SqlQ(emsInvtDataCK.WarhouseName),
                utilHelper.SqlQ(emsInvtDataCK.CompareBill),
                utilHelper.SqlQ(emsInvtDataCK.CompareBillStatus),
                utilHelper.SqlQ(emsInvtDataCK.CompareQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.CompareRecordRowNo.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.PriceRange.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.DestCountryCode),
                utilHelper.SqlQ(emsInvtDataCK.DestCountryName),
                utilHelper.SqlQ(emsInvtDataCK.NetWeight.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.GrossWeight.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.Qty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.ExgQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.ExCompareFlg.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.CompareCopQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.AdjustWay),
                utilHelper.SqlQ(emsInvtDataCK.CorrelateBillNo),
                utilHelper.SqlQ(emsInvtDataCK.OpDate),
                utilHelper.SqlQ(emsInvtDataCK.LoadDate),
                utilHelper.SqlQ(emsInvtDataCK.AddQuantity.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.ReduceQuantity.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.ChangeRecordRowNo.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.RedHandFlag.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.CopGoodsNo),
                utilHelper.SqlQ(emsInvtDataCK.ClosedBillNo),
                utilHelper.SqlQ(emsInvtDataCK.InventoryCheckBillNo),
                utilHelper.SqlQ(emsInvtDataCK.CorrelateContNo),
                utilHelper.SqlQ(emsInvtDataCK.BindTZFlag.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.Through),
                utilHelper.SqlQ(emsInvtDataCK.OutExgPer.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.StockStatus.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.CheckStatus),
                utilHelper.SqlQ(emsInvtDataCK.CheckSubmitQty.ToString()),
                utilHelper.SqlQ(emsInvtDataCK.CheckClearanceDate),
                utilHelper.SqlQ(emsInvtDataCK.CorrelateExpenditureBillNo),
                utilHelper.SqlQ(emsInvtDataCK.RnId),
                utilHelper.SqlQ(emsInvtDataCK.Spare1),
                utilHelper.SqlQ(emsInvtDataCK.Spare2),
                utilHelper.SqlQ(emsInvtDataCK.Spare3),
                utilHelper.SqlQ(emsInvtDataCK.Spare4),
                utilHelper.SqlQ(emsInvtDataCK.Spare5),
                utilHelper.SqlQ(emsInvtDataCK.WorkGuid));

            _winFormDal.ExeSql(sql);
        }

        private void EmsHelper_OnEmsQueryFinish(object sender,QueryEmsFinishArgs e)
        {

            // The completion work starts on a new thread, with e.Count passed boxed as the thread
            // argument.
            Thread thread = new Thread(new ParameterizedThreadStart(UpdateDownEvritroCount));
            thread.Start(e.Count);
        }

        /// <summary>
        /// Runs on a worker thread but does all its work on the UI thread through Invoke. Download
        /// mode ignores the passed count and recounts unimported in-range books. Setting _cancel
        /// stops SetCancelEnabled from enabling the button again.
        /// </summary>
        private void UpdateDownEvritroCount(object obj)
        {
            int count = (int)obj;

            this.Invoke((Action)(() =>
            {

                if (this.jgmydowntype == EvritroZcDownType.更新)
                {
                    // The refresh summary adds the three list sizes for the total and then reports
                    // each one separately.
                    SetJinDu(string.Format(@"本次下载结束，共下载{0}本记录, 通关场景下载{1}本记录, 加贸保税下载{2}本记录, 减免税进度下载{3}本记录!",
                        lstDownLimitData.Count + lstDownTGData.Count + lstDownBSData.Count, lstDownTGData.Count, lstDownBSData.Count,
                        lstDownLimitData.Count), true);


                }
                else if (this.jgmydowntype == EvritroZcDownType.下载)
                {
                    count = _seqNolist.Where(o => o.已导入 == "否" && o.Addtime>= _BeginDt && o.Addtime<=_endDt).Count();
                    SetJinDu("下载结束,共计:" + count, true);
                }
                else
                {
                    SetJinDu("更新结束,共计:" + count, true);
                }
                btn_cancel.Enabled = false;

                _cancel = true;
               
            }));

         
        }



        /// <summary>
        /// 查询之前，状态保存，如果找不到保存目录，则直接结束任务
        /// </summary>
        /// <returns></returns>
        private bool BeforeQuery(string seqNo)
        {
            // Passes no follow-up action and returns true whether or not a query actually started.
            QueryData(seqNo, null);
            return true;
        }

        private void SearchList(int count)
        {
            // No new list request goes out once the client reports list searching complete. The
            // "-1" seqNo is sent together with the starting record number.
            if (!_bgd.SearchEmsCompleted)
            {
                _bgd.SearchEmsList(new UnqueryEnterpriseEmsData { EmsSeqNo = "-1" }, count);
            }
        }

        /// <summary>
        /// Starts a query only while the client's query is unfinished and allowDown agrees. The
        /// action is invoked in every case, including when nothing started.
        /// </summary>
        private void QueryData(string seqNo,Action action)
        {
            if (!_bgd.QueryEmsCompleted)
            {
                if (allowDown(seqNo))
                    _bgd.StartQueryEms(seqNo);
            }

            action?.Invoke();
        }


        /// <summary>
        /// Refresh mode allows every book. Download mode refuses a seqNo already listed as 是,
        /// counting it as done. Unlisted seqNos and listed unimported ones are allowed.
        /// </summary>
        private bool allowDown(string seqNo)
        {
            if (jgmydowntype == EvritroZcDownType.更新) return true;

            if ((_seqNolist.Where(o => o.EmsSeqNo == seqNo).Count() > 0))
            {
                if (_seqNolist.Where(o => o.EmsSeqNo == seqNo && o.已导入 == "是").Count() == 0)
                    return true;
                else
                {
                    AddDownOkCount(1);

                    return false;
                  
                }
                    
            }
                 

            return true;
        }

        private void QueryFinish(int count)
        {


            string searchMessage = "";

            if (jgmydowntype == EvritroZcDownType.更新)
            {
                // This progress text goes only to the log, because SetJinDu is called without the
                // flag.
                SetJinDu("更新进度:" + _downOkCount + "/" + _totalCount);
                searchMessage = "正在获取更新记录" + this._queueCount + "/(" + this._totalCount + ")";
                SetMessage("");
                SetMessage(searchMessage, true);
            }
            else
            {

                SetJinDu("下载进度:" + _downOkCount + "/" + _totalCount);
                searchMessage = "正在获取下载记录" + this._queueCount + "/(" + this._totalCount + ")";
                SetMessage("");
                SetMessage(searchMessage, true);


            }


            // Completion requires the done counter to equal the total exactly, for example 30 of
            // 30. It then shows the finished state, sets _cancel and disables cancel.
            if (_downOkCount == _totalCount)
            {

                searchMessage = "下载完成共:" + _downOkCount + "条记录";

                SetMessage("");
                SetMessage(searchMessage, true);

                _cancel = true;

                _bgd.WriteLog("下载完成.");
                SetJinDu("下载完成", true);
                btn_cancel.Enabled = false;

            }

        }

        private void _bgd_OnLoginAfter(object sender, LoginCompletedArgs e)
        {
           

        }

        private void _bgd_OnWriteLog(object sender,WriteLogArgs e)
        {
            // Passes the client's log messages into _bgd.WriteLog.
            _bgd.WriteLog(e.Message);
        }

        /// <summary>
        /// Maps client notifications onto _currentProgress, a 0 to 100 progress value. A null argument
        /// returns immediately.
        /// </summary>
        private void _Bgd_OnDownLoadClientControl(object sender, ClientControlArgs e)
        {

            if (e == null) return;


            switch (e.NotifyType)
            {
                case ClientNotifyType.CTPlatformNotifyTypeRegister: //注册客户端PID.
                    _currentProgress = 100;

                    break;
                case ClientNotifyType.CTPlatformNotifyTypeLogin: //通知客户端登陆
                    _currentProgress = 0;
                    break;
                case ClientNotifyType.CTPlatformNotifyTypeSearchBegin: //通知客户端查询开始
                   

                    if(jgmydowntype==EvritroZcDownType.更新)
                        SetJinDu("已连接到服务器，正在通知进度");
                    else
                        SetJinDu("连接到服务器，正在下载列表");
                    break;
                case ClientNotifyType.CTPlatformNotifyTypeSearchOperate: //通知客户端查询中
                    if (jgmydowntype == EvritroZcDownType.更新)
                    {
                        SetJinDu($"已连接到服务器，[本次列表获取进度:{e.CurrentOperateCount}/{e.OperateCount}]");

                    }
                    else
                    {
                        SetJinDu($"连接到服务器，正在获取下载列表:{e.CurrentOperateCount}/{e.OperateCount}");

                    }
                    // In the list phase the value becomes OperateCount plus 5, so 20 operations
                    // give 25.
                    _currentProgress = e.OperateCount+5;

                    break;
                case ClientNotifyType.CTPlatformNotifyTypeSearchEnd: //通知客户端查询结束
                    _currentProgress = 100;
                    break;
                case ClientNotifyType.CTPlatformNotifyTypeQueryBegin://通知客户端查询开始
                 
                    // A new query phase restarts from 0 if the previous phase reached 100.
                    if (_currentProgress >= 100) _currentProgress = 0;


                    if (jgmydowntype == EvritroZcDownType.更新)
                        SetJinDu("已连接到服务器，正在通知进度");
                    else
                        SetJinDu("连接到服务器，正在下载数据");
                    break;
                case ClientNotifyType.CTPlatformNotifyTypeQueryOperate: //通知客户端查询中
             
                    if (jgmydowntype == EvritroZcDownType.更新)
                    {

                    }
                    else
                    {
                        // Download mode only. A current count of 0 adds 35/total, so a total of 5
                        // adds 7. Otherwise it adds 35*current/total, so 2 of 5 adds 14. A zero
                        // total is treated as 1.
                        if (e.CurrentOperateCount == 0)
                            _currentProgress = _currentProgress + 35 / (e.OperateCount ==0?1:e.OperateCount);

                        else
                            _currentProgress = _currentProgress + 35 *e.CurrentOperateCount/ (e.OperateCount == 0 ? 1 : e.OperateCount);

                        SetJinDu($"正在连接服务器,下载数据进度:{e.CurrentOperateCount}/{e.OperateCount}");

                    }
                    break;
                case ClientNotifyType.CTPlatformNotifyTypeQueryEnd://通知客户端查询结束
                    _currentProgress = 100;
                    break;
                case ClientNotifyType.CTPlatformNotifyTypeAfterSave: //客户端保存完成
                    if (jgmydowntype == EvritroZcDownType.更新)
                        SetJinDu("已连接到服务器，正在更新列表", true);

                    break;
                case ClientNotifyType.CTPlatformNotifyTypeCancel: //客户端操作被取消
                    _currentProgress = 0;
                    break;
                default:
                    _currentProgress = 0;
                    break;
            }

            // The circle is updated only for values strictly between 0 and 100, so 0 and 100 leave
            // the last shown value in place.
            if (_currentProgress > 0 && _currentProgress < 100) ctlpro.ProgressValue = _currentProgress;



        }

        private void SetCancelEnabled(bool flag)
        {
            // Once _cancel is true, the button's state is no longer changed by this method.
            this.Invoke((Action)(() =>
            {
                if (_cancel == false)
                    btn_cancel.Enabled = flag;
            }));

        }

        /// <summary>
        /// With the flag set, the label is changed on the UI thread through Invoke. Without it, the
        /// text only goes to the log and the screen is untouched.
        /// </summary>
        private void SetJinDu(string value, bool flag=false)
        {
            if (flag)
                this.Invoke((Action)(() =>
                {
                    labjd.Text = value;
                }));
            else 
            _bgd.WriteLog(value);
        }

        /// <summary>
        /// With the flag set, the circle is moved on the UI thread. Without it, the value is only
        /// logged.
        /// </summary>
        private void SetJinDu(int value, bool flag = false)
        {
          
            if (flag)
                this.Invoke((Action)(() =>
                {
                    ctlpro.ProgressValue = value;
                }));
            else _bgd.WriteLog("当前进度:" + value);
        }

        private void AddDownOkCount(int value)
        {
           
            // The value may be negative. After the locked addition, the new total is only logged,
            // because the int overload is called without the flag.
            lockAction(() => { _downOkCount += value; });
            SetJinDu(_downOkCount);

        }

        private void AddDownFailureCount(int value)
        {

            // The counter changes under the shared lock and its label is updated through Invoke on
            // the label's own thread.
            lockAction(() => { _failurecount += value; });
            lab_failurecount.Invoke((Action)(() => { lab_failurecount.Text = _failurecount.ToString(); }));

        }

        private void SetTotalCount(int value)
        {

            // Replaces the total label's text, which clears any detail totals appended earlier.
            lab_total.Invoke((Action)(() => { lab_total.Text = value.ToString(); }));

        }

        private void SetMxTotalCount(int value)
        {
            // Appends rather than replaces, so "30" becomes "30-45", and each further call adds
            // another part.
            lab_total.Invoke((Action)(() => { lab_total.Text += "-" + value.ToString(); }));

        }

        private void AddTgCount(int value)
        {
            // labtgcount is the number shown under the 跳过条数 header.
            lockAction(() => { tgcount += value; });
            labtgcount.Invoke((Action)(() => { labtgcount.Text = tgcount.ToString(); }));

        }

        private void AddJcCount(int value)
        {
            // labjccount is the number shown under the 进场 header.
            lockAction(() => { jccount += value; });
            labjccount.Invoke((Action)(() => { labjccount.Text = jccount.ToString(); }));

        }

        /// <summary>
        /// The lock object is static, so one lock guards the counters of every open instance of
        /// this form.
        /// </summary>
        private static object thread_lock = new object();
        private void lockAction(Action action)
        {
            lock (thread_lock)
            {
                action();
            }
        }





        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class. No handlers on _bgd are detached here.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZcEmsDown));
            this.mainTbLayout = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.labtgcount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labjccount = new System.Windows.Forms.Label();
            this.lab_failure = new System.Windows.Forms.Label();
            this.lab_failurecount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_total = new System.Windows.Forms.Label();
            this.labjd = new System.Windows.Forms.Label();
            this.ctlpro = new CalsaLia.ProgressCircle();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.mainTbLayout.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTbLayout
            // 
            this.mainTbLayout.ColumnCount = 1;
            this.mainTbLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTbLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTbLayout.Controls.Add(this.groupBox2, 0, 0);
            this.mainTbLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTbLayout.Location = new System.Drawing.Point(0, 0);
            this.mainTbLayout.Name = "mainTbLayout";
            this.mainTbLayout.RowCount = 2;
            this.mainTbLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.44584F));
            this.mainTbLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.55416F));
            this.mainTbLayout.Size = new System.Drawing.Size(333, 321);
            this.mainTbLayout.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(644, 641);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.groupBox2;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(634, 72);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 128);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "进度";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.81605F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.06024F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.06024F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.06024F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labtgcount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labjccount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lab_failure, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lab_failurecount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lab_total, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labjd, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ctlpro, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_cancel, 4, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(321, 97);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "跳过条数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labtgcount
            // 
            this.labtgcount.AutoSize = true;
            this.labtgcount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labtgcount.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labtgcount.Location = new System.Drawing.Point(3, 23);
            this.labtgcount.Name = "labtgcount";
            this.labtgcount.Size = new System.Drawing.Size(121, 24);
            this.labtgcount.TabIndex = 11;
            this.labtgcount.Text = "0";
            this.labtgcount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.label3.Location = new System.Drawing.Point(130, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 23);
            this.label3.TabIndex = 11;
            this.label3.Text = "进场";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labjccount
            // 
            this.labjccount.AutoSize = true;
            this.labjccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labjccount.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labjccount.Location = new System.Drawing.Point(130, 23);
            this.labjccount.Name = "labjccount";
            this.labjccount.Size = new System.Drawing.Size(42, 24);
            this.labjccount.TabIndex = 11;
            this.labjccount.Text = "0";
            this.labjccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_failure
            // 
            this.lab_failure.AutoSize = true;
            this.lab_failure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_failure.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.lab_failure.Location = new System.Drawing.Point(178, 0);
            this.lab_failure.Name = "lab_failure";
            this.lab_failure.Size = new System.Drawing.Size(42, 23);
            this.lab_failure.TabIndex = 5;
            this.lab_failure.Text = "失败";
            this.lab_failure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_failurecount
            // 
            this.lab_failurecount.AutoSize = true;
            this.lab_failurecount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_failurecount.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.lab_failurecount.Location = new System.Drawing.Point(178, 23);
            this.lab_failurecount.Name = "lab_failurecount";
            this.lab_failurecount.Size = new System.Drawing.Size(42, 24);
            this.lab_failurecount.TabIndex = 7;
            this.lab_failurecount.Text = "0";
            this.lab_failurecount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.label1.Location = new System.Drawing.Point(226, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 23);
            this.label1.TabIndex = 6;
            this.label1.Text = "成功";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_total
            // 
            this.lab_total.AutoSize = true;
            this.lab_total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_total.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.lab_total.Location = new System.Drawing.Point(226, 23);
            this.lab_total.Name = "lab_total";
            this.lab_total.Size = new System.Drawing.Size(42, 24);
            this.lab_total.TabIndex = 9;
            this.lab_total.Text = "0";
            this.lab_total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labjd
            // 
            this.labjd.AccessibleRole = System.Windows.Forms.AccessibleRole.ListItem;
            this.tableLayoutPanel1.SetColumnSpan(this.labjd, 4);
            this.labjd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labjd.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labjd.Location = new System.Drawing.Point(3, 58);
            this.labjd.Name = "labjd";
            this.labjd.Size = new System.Drawing.Size(265, 39);
            this.labjd.TabIndex = 4;
            this.labjd.Text = "等待下载";
            // 
            // ctlpro
            // 
            this.ctlpro.IsFloatingType = false;
            this.ctlpro.Location = new System.Drawing.Point(274, 3);
            this.ctlpro.Name = "ctlpro";
            this.ctlpro.ProgressEmpty = System.Drawing.Color.White;
            this.ctlpro.ProgressFill = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(111)))), ((int)(((byte)(202)))));
            this.ctlpro.ProgressSize = new System.Drawing.Size(38, 38);
            this.ctlpro.ProgressValue = 0;
            this.tableLayoutPanel1.SetRowSpan(this.ctlpro, 2);
            this.ctlpro.Size = new System.Drawing.Size(39, 48);
            this.ctlpro.TabIndex = 10;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_cancel.Location = new System.Drawing.Point(274, 58);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(38, 27);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // frmZcEmsDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 321);
            this.Controls.Add(this.mainTbLayout);
            this.Name = "frmZcEmsDown";
            this.Text = "下载进度";
            this.Load += new System.EventHandler(this.frmZcEmsDown_Load);
            this.Shown += new System.EventHandler(this.frmZcEmsDown_Shown);
            this.mainTbLayout.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }


        #endregion
        private System.Windows.Forms.TableLayoutPanel mainTbLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Shows the skipped count in the first column under 跳过条数.
        /// </summary>
        private System.Windows.Forms.Label labtgcount;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shows the 进场 count in the second column.
        /// </summary>
        private System.Windows.Forms.Label labjccount;
        private System.Windows.Forms.Label lab_failure;
        private System.Windows.Forms.Label lab_failurecount;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Sits under the 成功 header. It holds the list total set by SetTotalCount followed by any
        /// detail totals appended by SetMxTotalCount.
        /// </summary>
        private System.Windows.Forms.Label lab_total;
        /// <summary>
        /// Status line spanning four columns. Only the flagged SetJinDu calls write to it.
        /// </summary>
        private System.Windows.Forms.Label labjd;
        /// <summary>
        /// Circular progress indicator. _Bgd_OnDownLoadClientControl and the int SetJinDu overload
        /// set its value.
        /// </summary>
        private CalsaLia.ProgressCircle ctlpro;
        private System.Windows.Forms.Button btn_cancel;
    }
}
