/*
 * Wraps the invoice operations of the remote socket service. Each public call hands Retry a
 * lambda. On the retry branch, that lambda opens a client from CreateClient and sends clientToken
 * plus an anonymous payload through InvokeHelper.PiPeiGuiZe. A CSocketTask callback names the
 * server action, taken from MsgConfig_Fp. GetFp and GetFpDm build on QueryFpList and filter its
 * first page locally, while the template download goes through FileCache; every path carries the
 * inherited clientToken.
 */
using System;
using System.Collections.Generic;
using CalsaLia.Daltatra.Emums;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Fp;
using CalsaLia.Daltatra.Model.Tssb;
using CalsaLia.Daltatra.MsgConfig;
using CalsaLia.Daltatra.SqlSugar;
using CalsaLia.Daltatra.Utils;
using CalsaLia.Daltatra.Websocket;
using Newtonsoft.Json;

namespace CalsaLia.Daltatra {
    /// <summary>
    /// 发票报关单--FpManage
    /// </summary>
    public class FpManage : ManageBase {
        /// <summary>
        /// 查询发票清单
        /// </summary>
        /// <param name="queryFpOptions"></param>
        /// <returns></returns>
        public ListResult<FpItem> QueryFpList(QueryFpOptions queryFpOptions) {
            // The flag from Retry picks the branch; when true, a typed ListResult<FpItem> is
            // requested with queryFpOptions sent as the payload object.
            return Retry(isReTry => {
                var funcResult = isReTry ? (ListResult<FpItem>)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(ListResult<FpItem>), queryFpOptions, new CSocketTask(task => {
                    // The callback only stamps the action name onto the task, and a null task is
                    // skipped.
                    if (task != null) ((CSocketTask)task).actionName = MsgConfig_Fp.QueryFpList.ActionName;
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 获取发票
        /// </summary>
        /// <param name="fpNo"></param>
        /// <param name="fpDm"></param>
        /// <returns></returns>
        public FpItem GetFp(string fpNo, string fpDm) {
            // Only the first page of ten rows matching fpNo is fetched, so an invoice beyond that
            // page cannot be found.
            var list = QueryFpList(new QueryFpOptions() {
                fpNo = fpNo,
                pageIndex = 1,
                pageSize = 10
            }).Data;
            // List.Find returns the first entry whose fpHmDm compares as 0 against the given
            // number and code pair, or null when no entry on the page matches.
            return list.Find(e => e.fpHmDm.CompareTo(new FpHmDm() {
                fpNo = fpNo,
                fpDm = fpDm
            }) == 0);
        }

        /// <summary>
        /// 通过发票查询用到的设备
        /// </summary>
        public ListResult<TssbJh> QuerySbJhByFp(FpItem fpItem) {
            return Retry(isReTry => {
                // The invoice is wrapped as the fpItem property of an anonymous object, so it
                // reaches the server under that key.
                return isReTry ? (ListResult<TssbJh>)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(ListResult<TssbJh>), new {
                    fpItem = fpItem
                }, new CSocketTask(task => {
                    if (task != null) {
                        ((CSocketTask)task).actionName = MsgConfig_Fp.QuerySbJhByFp.ActionName;
                    }
                })) : null;
            });
        }

        /// <summary>
        /// 删除发票
        /// </summary>
        /// <param name="fpItems"></param>
        /// <returns></returns>
        public MsgResult DelFp(List<FpItem> fpItems) {
            return Retry(isReTry => {
                // The invoice list travels under the key fpItems, and the reply is cast to
                // MsgResult.
                var funcResult = isReTry ? (MsgResult)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(object), new { fpItems = fpItems }, new CSocketTask(task => {
                    if (task != null) ((CSocketTask)task).actionName = MsgConfig_Fp.DelFp.ActionName;
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 添加发票
        /// </summary>
        /// <returns></returns>
        public MsgResult AddFp(FpItem fpItems) {
            return Retry(isReTry => {
                // Although a single invoice is sent, it is keyed fpItems, the same key name DelFp
                // uses for its list.
                var funcResult = isReTry ? (MsgResult)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(object), new { fpItems = fpItems }, new CSocketTask(task => {
                    if (task != null) ((CSocketTask)task).actionName = MsgConfig_Fp.AddFp.ActionName;
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 清单模板下载
        /// </summary>
        /// <returns></returns>
        public MsgResult DownLoadFpTemplate(string filedir) {
            // Unlike the other calls, this one is not wrapped in Retry. FileCache fetches the
            // export URL into filedir, with clientToken passed as the excelToken query parameter.
            return FileCache.Download(new FileCachItem() {
                owner = "",
                filename = "清单模板" + DateTime.Now.Year + ".xls",
                filedir = filedir,
                fileurl = WebConfig.Host + "/app/client/querydoc/expFp?excelToken=" + clientToken
            });
        }

        /// <summary>
        /// 上传发票文件
        /// </summary>
        /// <returns></returns>
        public MsgResult UploadFpFile(string filepath) {
            return Retry(isReTry => {
                // The path string itself is the payload under key filepath; this method reads no
                // file content.
                var funcResult = isReTry ? (MsgResult)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(object), new { filepath = filepath }, new CSocketTask(task => {
                    if (task != null) ((CSocketTask)task).actionName = MsgConfig_Fp.UploadFpFile.ActionName;
                })) : null;
                return funcResult;
            });
        }
        /// <summary>
        /// Returns the number and code pairs of the invoices on the first page, up to ten, matching
        /// fpNo, in the order QueryFpList returned them; an empty page gives an empty list.
        /// </summary>
        public List<FpHmDm> GetFpDm(string fpNo) {
            List<FpHmDm> fpDmList = new List<FpHmDm>();
            var fpList = QueryFpList(new QueryFpOptions() { fpNo = fpNo, pageIndex = 1, pageSize = 10 }).Data;
            fpList.ForEach(e => fpDmList.Add(e.fpHmDm));
            return fpDmList;
        }
    }
}
