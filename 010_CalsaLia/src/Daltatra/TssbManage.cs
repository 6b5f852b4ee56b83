/*
 * Exposes the export tax rebate operations as public methods grouped by task: fetching
 * business-number, outbound and purchase records; verification and deposit checks; adding,
 * deleting, saving, copying and transferring records; conversion-rate lookup; batch edits; sums;
 * and platform sync. Every method, public or private, returns null directly. None reads its
 * parameters or calls another method in the class, so no call order is required. The class
 * declares no fields, so nothing is shared between calls, and callers must expect null from every
 * call rather than a result object.
 */
using System;
using System.Collections.Generic;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Tssb;
using CalsaLia.Daltatra.Model.Msg.Ws;
using Newtonsoft.Json;
using CalsaLia.Daltatra.Model.Weighbridge;
using CalsaLia.Daltatra.Model.Print;
using CalsaLia.Daltatra.PrintInterface;
using CalsaLia.Daltatra.Model.Msg;
using CalsaLia.Daltatra.Model.Http;
using CalsaLia.Daltatra.PrintEngine;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// Derives from TsManage, declares no fields of its own and overrides no member in the code
    /// shown.
    /// </summary>
    public class TssbManage : TsManage
    {
        #region 获取固定的关丢数据

        /// <summary>
        /// 获取报关单列表
        /// </summary>
        /// <param name="options">QueryTssbYwhOptions</param>
        /// <returns>ListResult</returns>
        public ListResult<TssbYwh> GetTssbYwhList(QueryTssbYwhOptions options)
        {
            // Null is returned for any options, so a caller reading the list or its count has to
            // check for null first.
            return null;
        }

        /// <summary>
        /// 获取出库的数据
        /// </summary>
        /// <param name="options">QueryTssbDataOptions</param>
        /// <returns>ListResult&lt;TssbCk&gt;</returns>
        public ListResult<TssbCk> GetTssbCkData(QueryTssbDataOptions options)
        {
            // The options argument is never dereferenced, so even null options give null rather
            // than throwing.
            return null;
        }

        /// <summary>
        /// 获取进货数据
        /// </summary>
        /// <param name="options">options</param>
        /// <returns>获取进货数据</returns>
        public ListResult<TssbJh> GetTssbJhData(QueryTssbDataOptions options)
        {
            // Null comes back for every QueryTssbDataOptions, so a caller filling a grid from it
            // must treat null as no purchase data.
            return null;
        }

        /// <summary>
        /// 获取一条出库数据
        /// </summary>
        /// <param name="sbId">Sb_id</param>
        /// <returns>TssbCk</returns>
        public TssbCk GetTssbCkData(string sbId)
        {
            // sbId is not read, so null, empty or unknown ids all give the same null; the compiler
            // picks this overload over the options one by the string argument type.
            return null;
        }

        /// <summary>
        /// 获取一条进货数据
        /// </summary>
        /// <param name="sbId">Sb_id</param>
        /// <returns>TssbJh</returns>
        public TssbJh GetTssbJhData(string sbId)
        {
            // Like the outbound lookup, any sbId yields null, never a TssbJh.
            return null;
        }
        #endregion
        #region 核注核销

        /// <summary>
        /// 获取核注核查结果
        /// </summary>
        /// <param name="ywhList">业务号列表</param>
        /// <returns>HhcbCheckResult</returns>
        public HhcbCheckResult HhcbCheck(List<string> ywhList)
        {
            // ywhList is not enumerated, so a null or empty list does not throw and the result is
            // null.
            return null;
        }
        #endregion
        #region 保金、保证金校验

        /// <summary>
        /// 获取保金、保证金校验结果
        /// </summary>
        /// <param name="ywhList">YwhList</param>
        /// <returns>GlCheckResult</returns>
        public GlCheckResult GlCheck(List<string> ywhList)
        {
            // A null, empty or duplicate-filled ywhList gives the same null result.
            return null;
        }
        #endregion
        #region 新增业务号

        /// <summary>
        /// 获取新增业务号的数据
        /// </summary>
        /// <returns>AddYwhResult</returns>
        public AddYwhResult AddYwh()
        {
            // This overload returns null itself rather than forwarding to the private
            // AddYwh(AddYwhType, int?).
            return null;
        }

        /// <summary>
        /// 获取新增业务号的数据
        /// </summary>
        /// <param name="sccount">数量</param>
        /// <returns>AddYwhResult</returns>
        public AddYwhResult AddYwh(int sccount)
        {
            // sccount is not range-checked, so zero, negative or very large counts all produce
            // null.
            return null;
        }

        /// <summary>
        /// 新增业务号
        /// </summary>
        /// <param name="ywhType">业务号类型</param>
        /// <param name="sccount">数量</param>
        /// <returns>新增业务号</returns>
        private AddYwhResult AddYwh(AddYwhType ywhType, int? sccount)
        {
            // The nullable count lets a call pass no count at all, but neither ywhType nor sccount
            // is read here.
            return null;
        }
        #endregion
        #region 删除业务号

        /// <summary>
        /// 删除业务号
        /// </summary>
        /// <param name="ywhList">业务号</param>
        /// <param name="func">回调函数</param>
        /// <returns>Msg</returns>
        public MsgResult DeleteYwh(List<string> ywhList, Func<MsgResult, bool> func)
        {
            // func is never invoked, so confirmation logic a caller puts in it never runs, and
            // ywhList is left untouched.
            return null;
        }
        #endregion
        #region 保存数据

        /// <summary>
        /// 保存出库数据
        /// </summary>
        /// <param name="tssbCk">出库数据</param>
        /// <param name="checkYwlxCmcodeFunc">进行AimBga和ScbjJsbz检查的函数;返回true继续保存数据,为false时将会停止保存出库数据</param>
        /// <param name="checkDataFunc">验证保存数据是否成功的方法;返回true继续保存数据,为false时将会停止保存出库数据</param>
        /// <returns>TssbSaveResult</returns>
        public TssbSaveResult SaveTssbCkData(TssbCk tssbCk, Func<string, bool> checkYwlxCmcodeFunc, Func<MsgResult, bool> checkDataFunc)
        {
            // Neither checkYwlxCmcodeFunc nor checkDataFunc is called, so the stop-on-false
            // behaviour in the parameter docs never takes effect, and tssbCk is not modified.
            return null;
        }

        /// <summary>
        /// 保存进货数据
        /// </summary>
        /// <param name="tssbJh">进货数据</param>
        /// <param name="checkYwlxCmcodeFunc">进行AimBga和ScbjJsbz检查的函数;返回true继续保存数据,为false时将会停止保存出库数据</param>
        /// <param name="checkDataFunc">验证保存数据是否成功的方法;返回true继续保存数据,为false时将会停止保存出库数据</param>
        /// <returns>TssbSaveResult</returns>
        public TssbSaveResult SaveTssbJhData(TssbJh tssbJh, Func<string, bool> checkYwlxCmcodeFunc, Func<MsgResult, bool> checkDataFunc)
        {
            // As with outbound saving, both callbacks stay uncalled and tssbJh is returned to no
            // store; the result is null.
            return null;
        }
        #endregion
        #region 料件的复制

        /// <summary>
        /// 料件的复制
        /// </summary>
        /// <param name="ywh">业务号</param>
        /// <param name="cmcode">料件号</param>
        /// <returns>料件列表</returns>
        public ListResult<JhCmCode> GetJhCmcode(string ywh, string cmcode)
        {
            // ywh and cmcode are ignored, so every pair gives null instead of a list of parts.
            return null;
        }

        /// <summary>
        /// 料件的关单电子版信息
        /// </summary>
        /// <param name="ywh">业务号</param>
        /// <param name="cmcode">料件号</param>
        /// <returns>CmcodeInTssbDcp</returns>
        public CmcodeInTssbDcp JhCmcodeDoCp(string ywh, string cmcode)
        {
            // Null for any ywh and cmcode pair.
            return null;
        }
        #endregion
        #region 获取折算率信息

        /// <summary>
        /// 获取折算率信息
        /// </summary>
        /// <param name="ljDate">备案的日期</param>
        /// <param name="cmcode">成品料件</param>
        /// <param name="zsl">保税数量比例</param>
        /// <param name="tsl">折成kg系数</param>
        /// <param name="kpDate">开票日期</param>
        /// <returns>折算率信息</returns>
        public TssbZsl GetZsl(string ljDate, string cmcode, decimal zsl, decimal tsl, string kpDate)
        {
            // zsl and tsl enter no arithmetic, so no rounding or division by zero can occur; the
            // dates are not parsed either.
            return null;
        }
        #endregion
        #region 批量修改发票号和备注

        /// <summary>
        /// 批量修改出库数据
        /// </summary>
        /// <param name="tssbCks">出库数据集</param>
        /// <param name="ywlx">业务类型</param>
        /// <param name="ywlxcode">业务类型代码</param>
        /// <param name="invNo">发票或者民航发票</param>
        /// <param name="note">备注</param>
        /// <returns>修改是否成功</returns>
        public MsgResult PlxgCkData(List<TssbCk> tssbCks, string ywlx, string ywlxcode, string invNo, string note)
        {
            // tssbCks is not iterated and none of ywlx, ywlxcode, invNo or note is written into a
            // record; the caller gets null rather than a MsgResult carrying a success flag.
            return null;
        }

        /// <summary>
        /// 批量修改进货数据
        /// </summary>
        /// <param name="tssbJhs">进货数据集</param>
        /// <param name="ywlx">业务类型</param>
        /// <param name="ywlxcode">业务类型代码</param>
        /// <param name="note">备注</param>
        /// <returns>修改是否成功</returns>
        public MsgResult PlxgJHData(List<TssbJh> tssbJhs, string ywlx, string ywlxcode, string note)
        {
            // Unlike the outbound variant this signature has no invoice number; the list is not
            // iterated and null is returned.
            return null;
        }

        /// <summary>
        /// 批量修改出入库数据
        /// </summary>
        /// <param name="webType">进货或者出库</param>
        /// <param name="plxgInfo">批量修改数据</param>
        /// <param name="ywlx">业务类型</param>
        /// <param name="ywlxcode">业务类型代码</param>
        /// <param name="hidNote">备注</param>
        /// <param name="invNo">发票或者民航发票</param>
        /// <param name="note">备注</param>
        /// <returns>修改是否成功</returns>
        private MsgResult tssbDataPlxg(string webType, string plxgInfo, string ywlx, string ywlxcode, string hidNote, string invNo, string note)
        {
            // webType is documented as choosing purchase or outbound, but the body does not branch
            // on it, and both hidNote and note go unread.
            return null;
        }
        #endregion
        #region 转移业务号

        /// <summary>
        /// 获取已经转移之后的业务号列表
        /// </summary>
        /// <param name="currentYwh">本业务号</param>
        /// <param name="pageOptions">分页参数</param>
        /// <returns>业务号集</returns>
        public ListResult<TssbYwh> GetTransferYwhList(string currentYwh, PageOptions pageOptions)
        {
            // pageOptions has no effect since it is not read; currentYwh is ignored as well.
            return null;
        }

        /// <summary>
        /// 对业务号进行转移
        /// </summary>
        /// <param name="toYwh">转移到的业务号</param>
        /// <param name="ckData">转移到的出库数据</param>
        /// <param name="jhData">转移到的进货数据</param>
        /// <returns>转移的结果</returns>
        public MsgResult TransferYwh(string toYwh, List<TssbCk> ckData, List<TssbJh> jhData)
        {
            // toYwh, ckData and jhData are not read, so no outbound or purchase record is moved.
            return null;
        }
        #endregion
        #region 删除进货单数据

        /// <summary>
        /// 删除进货单数据
        /// </summary>
        /// <param name="jhData">进货单数据</param>
        /// <returns>Msg</returns>
        public MsgResult DeleteJh(List<TssbJh> jhData)
        {
            // No purchase record is removed; jhData may be null or empty without an exception.
            return null;
        }
        #endregion
        #region 删除出库单数据

        /// <summary>
        /// 删除出库单数据
        /// </summary>
        /// <param name="ckData">出库单数据</param>
        /// <returns>Msg</returns>
        public MsgResult DeleteCk(List<TssbCk> ckData)
        {
            // No outbound record is removed; ckData may be null or empty without an exception.
            return null;
        }
        #endregion
        #region 计算进出库数据

        /// <summary>
        /// 计算进出库数据
        /// </summary>
        /// <param name="ywh">业务号</param>
        /// <returns>计算Tssb子项数据</returns>
        public ListResult<TssbSum> TssbDataSum(string ywh)
        {
            // The result is null, not an empty ListResult, so code that totals its items must
            // check for null.
            return null;
        }
        #endregion
        #region 出库数据同步到电商平台

        /// <summary>
        /// 出库数据同步到电商平台
        /// </summary>
        /// <param name="tssbYwhs">TssbYwh list</param>
        /// <param name="checkYwhFunc">对出库数据进行检查的函数</param>
        /// <param name="getDsbInfoFunc">获取自贸数据的方法</param>
        /// <returns>操作是否成功</returns>
        public MsgResult GotoDsb(List<TssbYwh> tssbYwhs, Func<MsgResult, bool> checkYwhFunc, Func<DsbInfo, Func<DsbInfo, MsgResult>, bool> getDsbInfoFunc)
        {
            // getDsbInfoFunc receives a DsbInfo plus a follow-up Func by its signature, yet
            // GotoDsb calls neither callback and calls none of CheckYwhToDsb, GetDsbInfo,
            // CheckDsbInfo or SubmitDsb.
            return null;
        }

        /// <summary>
        /// 出库数据对自贸数据准备的检查
        /// </summary>
        /// <param name="tssbYwhs">TssbYwh list</param>
        /// <returns>操作是否成功</returns>
        public MsgResult CheckYwhToDsb(List<TssbYwh> tssbYwhs)
        {
            // tssbYwhs is not inspected, so no record is rejected and the result is null.
            return null;
        }

        /// <summary>
        /// 获取自贸数据
        /// </summary>
        /// <param name="tssbYwhs">TssbYwh list</param>
        /// <returns>自贸数据</returns>
        public DsbInfo GetDsbInfo(List<TssbYwh> tssbYwhs)
        {
            // No DsbInfo is built; callers passing the result to CheckDsbInfo or SubmitDsb will
            // pass null.
            return null;
        }

        /// <summary>
        /// 自贸数据校验
        /// </summary>
        /// <param name="dsbInfo">自贸数据</param>
        /// <returns>校验是否通过</returns>
        public MsgResult CheckDsbInfo(DsbInfo dsbInfo)
        {
            // dsbInfo is not dereferenced, so null input does not throw.
            return null;
        }

        /// <summary>
        /// 数据同步到自贸的提交处理
        /// </summary>
        /// <param name="dsbInfo">自贸数据</param>
        /// <returns>操作是否成功</returns>
        public MsgResult SubmitDsb(DsbInfo dsbInfo)
        {
            // Nothing is submitted; dsbInfo is not read and null is returned.
            return null;
        }

        /// <summary>
        /// 从电商平台数据从pd检查中获取状态为先报等状态的数据
        /// </summary>
        /// <param name="checkdsbInfo">电商平台数据</param>
        /// <returns>操作结果</returns>
        private MsgResult cwq(DsbInfo checkdsbInfo)
        {
            // checkdsbInfo is not read and null is returned without any status filtering.
            return null;
        }
        #endregion
    }
}
