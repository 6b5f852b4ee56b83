/*
 * Builds declaration-service calls on the logged-in user's session. Nearly every public method
 * first asks GetLoginUserSysInfo for the session and, when there is none, returns a failure
 * carrying NotLoginUserMessage without posting anything. Otherwise it appends the action path from
 * a MethodNameAttribute on an enum value to the session's ReqUrl and posts an anonymous object
 * that carries that session's sysid and logID. Saves of warehouse (Ck) and delivery (Jh) records
 * post the record as JSON, read the order back through Tssb_CkJh_Get and then run a
 * caller-supplied check. List queries page the returned data on the client through
 * Pager.GetPageData. A PDF download first obtains a report session ID and then hands it, inside
 * print options, to the PrintManage property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Random;
using CalsaLia.Daltatra.Model.Report;
using CalsaLia.Daltatra.Model.Sysin;
using CalsaLia.Daltatra.Model.Tssb;
using CalsaLia.Daltatra.Net;

namespace CalsaLia.Daltatra
{
    public partial class SbBaseManage : TsManage
    {
        #region 托书申报管理类
        /// <summary>
        /// 打印管理
        /// </summary>
        private PrintManage _printManage = null;
        /// <summary>
        /// 打印管理
        /// </summary>
        public PrintManage PrintManage
        {
            get
            {
                return _printManage;
            }
            // Only derived classes can assign it. downLoadPdf calls through it, so it must be set
            // before any PDF download or that call throws.
            protected set
            {
                _printManage = value;
            }
        }

        /// <summary>
        /// 查询单证申报统计
        /// </summary>
        /// <returns></returns>
        public ListResult<TssbSum> TssbDataSum(string sbYm, string sbPc, string node)
        {
            // The not-logged-in case returns before any request. Otherwise every field of the
            // inner result is copied onto this fresh ListResult, so callers always get a new
            // object.
            var funcResult = new ListResult<TssbSum>();
            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = NotLoginUserMessage;
                return funcResult;
            }
            var url = sysInfo.ReqUrl + BgdGwNets.MethodName.SbReportSum.GetAttribute<MethodNameAttribute>().ActionUrl;
            var param = new
            {
                sysid = sysInfo.SysId,
                logID = sysInfo.LogId,
                sbym = sbYm,
                sbpc = sbPc,
                node = node
            };
            // Resolves to the TssbDataSum overload that takes a prebuilt parameter object and a
            // URL. sbYm, sbPc and node are passed through unchanged, with no validation here.
            var sumResult = TssbDataSum(param, url);
            funcResult.ExtendInfo = sumResult.ExtendInfo;
            funcResult.RetCode = sumResult.RetCode;
            funcResult.Message = sumResult.Message;
            funcResult.Data1 = sumResult.Data1;
            funcResult.Data = sumResult.Data;
            return funcResult;
        }
        /// <summary>
        /// 查询备注
        /// </summary>
        /// <returns></returns>
        public string GetYmPcBz(SbYmPc sbYmPc)
        {
            // Every outcome comes back as a string: the not-logged-in message, a validation error
            // or the note itself. Callers can only tell them apart by the text.
            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                return NotLoginUserMessage;
            }
            // A non-blank text from CheckProperty means the month/batch is not acceptable. That
            // text is returned as-is and no request is sent.
            var error = sbYmPc.CheckProperty();
            if (!error.IsNullOrBlank())
            {
                return error;
            }
            var url = sysInfo.ReqUrl + BgdGwNets.MethodName.SbReportBzView.GetAttribute<MethodNameAttribute>().ActionUrl;
            var param = new
            {
                //系统ID
                sysid = sysInfo.SysId,
                //登录用户号
                logID = sysInfo.LogId,
                //申报月份
                sbym = sbYmPc.SBYM,
                //申报批次
                sbpc = sbYmPc.SBPC
            };
            // The note is read from the Data field of the MsgResult. RetCode is not inspected, so
            // after a failed request the method returns whatever Data holds.
            var result = BgdGwNets.PostResult2Model<MsgResult>(url, param);
            return result.Data;

        }
        /// <summary>
        /// 更新备注
        /// </summary>
        /// <returns></returns>
        public MsgResult UpdateYmPcBz(SbYmPc sbYmPc, string note)
        {
            // The not-logged-in case reports RetCodeList.NotLogin, where the other methods in this
            // class report Fail. Callers can therefore tell it apart by code.
            var funcResult = new MsgResult();
            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                funcResult.RetCode = RetCodeList.NotLogin;
                funcResult.Message = NotLoginUserMessage;
                return funcResult;
            }
            var url = sysInfo.ReqUrl + BgdGwNets.MethodName.SbReportBzUpdate.GetAttribute<MethodNameAttribute>().ActionUrl;
            var param = new
            {
                //系统ID
                sysid = sysInfo.SysId,
                //登录用户号
                logID = sysInfo.LogId,
                //申报月份
                sbym = sbYmPc.SBYM,
                //申报批次
                sbpc = sbYmPc.SBPC,
                //备注
                note = note
            };
            // The server's MsgResult, with its own RetCode and Message, is returned unchanged.
            var result = BgdGwNets.PostResult2Model<MsgResult>(url, param);
            return result;

        }
        /// <summary>
        ///  删除交货数据
        /// </summary>
        /// <returns></returns>
        public MsgResult DeleteJh(List<TssbJh> jhData)
        {
            // Only the primary keys are sent, joined by ToCsvString into one rows string. JHDel
            // tells the shared delete endpoint which kind of record the keys belong to.
            var delColl = jhData.Select(d => d.RecordPrimaryKey).ToList();
            return deleteData(delColl.ToCsvString(), BgdGwNets.ParamName.JHDel);
        }
        /// <summary>
        ///  删除仓库数据
        /// </summary>
        /// <returns></returns>
        public MsgResult DeleteCk(List<TssbCk> ckData)
        {
            // Same path as DeleteJh, but CKDel marks the keys as warehouse records.
            var delColl = ckData.Select(d => d.RecordPrimaryKey).ToList();
            return deleteData(delColl.ToCsvString(), BgdGwNets.ParamName.CKDel);
        }
        /// <summary>
        /// 删除托书ck\jh数据
        /// </summary>
        /// <param name="rowsStr"></param>
        /// <param name="delType"></param>
        /// <returns></returns>
        private MsgResult deleteData(string rowsStr, string delType)
        {
            var funcResult = new MsgResult();
            // A blank rows string fails with DeleteMsgError before the login check, so nothing is
            // posted for it.
            if (rowsStr.IsNullOrBlank())
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = new ErrorMessage
                {
                    ErrorCode = ErrorCodeList.DeleteMsgError,
                    Level = ErrorLevel.Error
                };
                return funcResult;
            }

            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = NotLoginUserMessage;
                return funcResult;
            }
            // Both deletion kinds share the SbReportDelete endpoint; only delType separates them.
            var url = sysInfo.ReqUrl + BgdGwNets.MethodName.SbReportDelete.GetAttribute<MethodNameAttribute>().ActionUrl;
            var param = new
            {
                //系统ID
                sysid = sysInfo.SysId,
                //登录用户号
                logID = sysInfo.LogId,
                //删除类型
                delType = delType,
                rows = rowsStr
            };
            return BgdGwNets.PostResult2Model<MsgResult>(url, param);
        }
        /// <summary>
        /// 查询托书交货或仓库信息
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        protected T getTssbCkJhData<T>(string url, string sbId)
        {
            // sysInfo is dereferenced without a null check, so this must only run while a user is
            // logged in, or the property access throws. The response is converted to T by
            // PostResult.
            var sysInfo = GetLoginUserSysInfo();
            var param = new
            {
                sysid = sysInfo.SysId,
                logid = sysInfo.LogId,
                sbid = sbId
            };
            return BgdGwNets.PostResult<T>(url, param);
        }
        /// <summary>
        /// 提交仓库信息数据
        /// </summary>
        /// <param name="tssbCk"></param>
        /// <param name="checkDataFunc">检查提交的数据，返回错误信息</param>
        /// <returns>
        /// 出错返回错误信息字符串
        /// </returns>
        public TssbSaveResult SaveTssbCkData(TssbCk tssbCk, Func<string, bool> checkYwlxCmcodeFunc, Func<MsgResult, bool> checkDataFunc)
        {
            var funcResult = new TssbSaveResult();

            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = NotLoginUserMessage;
                funcResult.DataState = DataStateList.Fail;
                return funcResult;
            }
            // Passing null for checkYwlxCmcodeFunc skips the CMCODE check. When the check returns
            // false, no request is sent and a TSSB_CMCODE_INVALID error result is built instead.
            if (checkYwlxCmcodeFunc != null && !checkYwlxCmcodeFunc(tssbCk.CMCODE))
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = new ErrorMessage
                {
                    ErrorCode = ErrorCodeList.TSSB_CMCODE_INVALID,
                    Message = "参照编号不合法,出港仓和进港仓不能相同!",
                    Level = ErrorLevel.Error
                };
                funcResult.DataState = DataStateList.Fail;
            }
            else
            {
                // The endpoint comes from the record's own DataState, so one method serves every
                // state that carries a MethodNameAttribute.
                var url = sysInfo.ReqUrl + tssbCk.DataState.GetAttribute<MethodNameAttribute>().ActionUrl;
                var param = new
                {
                    //系统ID
                    sysid = sysInfo.SysId,
                    //登录用户号
                    logID = sysInfo.LogId,
                    data = tssbCk.ObjectToJson()

                };
                funcResult = BgdGwNets.PostResult2Model<TssbSaveResult>(url, param);
            }
            // Runs after both branches, so the result always carries the record's DataState,
            // including after a CMCODE failure.
            funcResult.DataState = tssbCk.DataState;
            // When NeedReturn reports true, the message is written to the console and the result
            // is returned without the follow-up read.
            if (funcResult.NeedReturn())
            {
                Console.WriteLine(funcResult.Message);
                return funcResult;
            }
            //修改数据后查询数据
            int rowsCount = 0, jhCount = 0;
            // After a save the order is read back by SBORDERNO. The row and delivery counts are
            // discarded, and only the first entry of AsDictionary (its default when empty) is
            // attached as TssbCk.
            var tssbData = Tssb_CkJh_Get(tssbCk.SBORDERNO, out rowsCount, out jhCount);
            funcResult.TssbCk = tssbData.AsDictionary().FirstOrDefault();

            // CheckData involves the caller's checkDataFunc. A false outcome downgrades RetCode to
            // Fail but keeps the re-read data, so the caller still sees what was saved.
            if (!funcResult.CheckData(checkDataFunc))
            {
                funcResult.RetCode = RetCodeList.Fail;
            }
            return funcResult;

        }

        /// <summary>
        /// 更新交货记录（添加、修改）
        /// </summary>
        /// <returns></returns>
        public TssbSaveResult SaveTssbJhData(TssbJh tssbJh, Func<string, bool> checkYwlxCmcodeFunc, Func<MsgResult, bool> checkDataFunc)
        {
            // Follows SaveTssbCkData step for step for a delivery record: the same CMCODE check,
            // the endpoint chosen by DataState, and the read-back by SBORDERNO. The difference is
            // that the re-read entry is attached as TssbJh.
            var funcResult = new TssbSaveResult();
            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = NotLoginUserMessage;
                funcResult.DataState = DataStateList.Fail;
                return funcResult;
            }
            if (checkYwlxCmcodeFunc != null && !checkYwlxCmcodeFunc(tssbJh.CMCODE))
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = new ErrorMessage
                {
                    ErrorCode = ErrorCodeList.TSSB_CMCODE_INVALID,
                    Message = "参照编号不合法,出港仓和进港仓不能相同!",
                    Level = ErrorLevel.Error
                };
                funcResult.DataState = DataStateList.Fail;
            }
            else
            {
                var url = sysInfo.ReqUrl + tssbJh.DataState.GetAttribute<MethodNameAttribute>().ActionUrl;
                var param = new
                {
                    //系统ID
                    sysid = sysInfo.SysId,
                    //登录用户号
                    logID = sysInfo.LogId,
                    data = tssbJh.ObjectToJson()
                };
                funcResult = BgdGwNets.PostResult2Model<TssbSaveResult>(url, param);
            }
            // Set for both branches, so a CMCODE failure still reports the record's DataState.
            funcResult.DataState = tssbJh.DataState;
            if (funcResult.NeedReturn())
            {
                Console.WriteLine(funcResult.Message);
                return funcResult;
            }
            //修改数据后查询数据
            int rowsCount = 0, jhCount = 0;
            // The counts are discarded; only the first re-read entry matters here.
            var tssbData = Tssb_CkJh_Get(tssbJh.SBORDERNO, out rowsCount, out jhCount);
            funcResult.TssbJh = tssbData.AsDictionary().FirstOrDefault();
            if (!funcResult.CheckData(checkDataFunc))
            {
                funcResult.RetCode = RetCodeList.Fail;
            }
            return funcResult;
        }

        /// <summary>
        /// 查询申报月份，批次列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="sbym"></param>
        /// <param name="sbpc"></param>
        /// <param name="pageOptions"></param>
        /// <returns></returns>
        protected ListResult<SbYmPc> querySbYmPcList(string url, string sbym, string sbpc, PageOptions pageOptions)
        {
            // The caller supplies the endpoint URL, and sbym and sbpc go to the server as filters.
            // The whole returned list is then cut to one page locally.
            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                return new ListResult<SbYmPc>() { RetCode = RetCodeList.Fail, Message = NotLoginUserMessage };
            }
            var param = new
            {
                sysid = sysInfo.SysId,
                logID = sysInfo.LogId,
                sbym = sbym,
                sbpc = sbpc
            };
            var funcResult = BgdGwNets.PostResult2Model<ListResult<SbYmPc>>(url, param);
            // The lambda given to Do pages the returned data with pageOptions, so paging changes
            // need no server call.
            return funcResult.Do(data =>
            {
                return Pager.GetPageData(data, pageOptions);
            });
        }
        /// <summary>
        /// 检查监护函的备案号
        /// </summary>
        /// <param name="ldlpNo"></param>
        /// <returns></returns>
        public MsgResult CheckLdlpNo(string ldlpNo)
        {
            // The result starts as Success. After a completed request, only the server's RetCode
            // and Message are copied over, so the outcome is the server's. DataState is set only
            // on the not-logged-in path.
            var funcResult = new MsgResult
            {
                RetCode = RetCodeList.Success,
            };
            var sysInfo = GetLoginUserSysInfo();
            if (sysInfo == null)
            {
                funcResult.RetCode = RetCodeList.Fail;
                funcResult.Message = NotLoginUserMessage;
                funcResult.DataState = DataStateList.Fail;
                return funcResult;
            }
            var url = sysInfo.ReqUrl + BgdGwNets.MethodName.TSSB_CHECK_LdlpNo.GetAttribute<MethodNameAttribute>().ActionUrl;

            var postData = new
            {
                logID = sysInfo.LogId,
                sysid = sysInfo.SysId,
                ldlpno = ldlpNo,
            };
            var result = BgdGwNets.PostResult2Model<MsgResult>(url, postData);

            funcResult.Message = result.Message;
            funcResult.RetCode = result.RetCode;

            return funcResult;
        }
        /// <summary>
        /// Gets the report session ID.
        /// </summary>
        /// <param name="sysInfo">The system information.</param>
        /// <param name="sbYmPc">The sb ym pc.</param>
        /// <param name="reportlet">The reportlet.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        private string getReportSessionID(SysInfo sysInfo, SbYmPc sbYmPc, string reportlet, string filename)
        {
            // First step of a PDF download: asks SbReportDown for a print task for the month,
            // batch and reportlet, and returns the ReportSessionID from the response.
            var url = sysInfo.ReqUrl + BgdGwNets.MethodName.SbReportDown.GetAttribute<MethodNameAttribute>().ActionUrl;
            var param = new
            {
                logID = sysInfo.LogId,
                sysid = sysInfo.SysId,
                sbym = sbYmPc.SBYM,
                sbpc = sbYmPc.SBPC,
                reportlet = reportlet,
                filename = filename
            };

            ReportDownPdf report;
            // This overload reports success as a bool and fills report through the out parameter.
            var isSuccess = BgdGwNets.PostResult2Model(url, param, out report);
            if (!isSuccess)
            {
                // A failure surfaces as an exception rather than a result object, so it propagates
                // out of downLoadPdf to its caller.
                throw new Exception("获取单证打印任务失败！");
            }
            var reportSessionID = report.ReportSessionID;
            return reportSessionID;
        }
        /// <summary>
        ///  打印单证pdf
        /// </summary>
        /// <param name="sysInfo"></param>
        /// <param name="sbYmPc"></param>
        /// <param name="reportlet"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        protected MsgResult downLoadPdf(SysInfo sysInfo, SbYmPc sbYmPc, string reportlet, string filePath)
        {
            var funcResult = new MsgResult();

            // filePath is sent to the server as the filename and is also placed in the print
            // options below.
            var reportSessionID = getReportSessionID(sysInfo, sbYmPc, reportlet, filePath);
            // ManageFactory builds the print options from the session, the report session ID and
            // the target path.
            var options = ManageFactory.GetPrintOptions(sysInfo, reportSessionID, filePath);

            // Second step: PrintManage fetches the print data using the session ID obtained above.
            // If the property was never set, this line throws.
            var downPdfResult = PrintManage.DownloadReportPrintData(options);

            return funcResult;
        }
        /// <summary>
        /// 获取原始数据（仓库、交货）
        /// 数据结构为二维数组，['数据列名':'数据值']
        /// </summary>
        /// <param name="url"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        protected ListResult<T> getCkJhData<T>(string url, QueryCkJhDataOptions options) where T : class
        {
            // The session is used without a null check, so a user must be logged in. The server
            // filters on month, batch, sbtdh and the delivery number.
            var sysInfo = GetLoginUserSysInfo();
            var param = new
            {
                //系统ID
                sysid = sysInfo.SysId,
                //登录用户号
                logID = sysInfo.LogId,
                //申报月份
                sbym = options.SbYm,
                //申报批次
                sbpc = options.SbPc,
                //申报提单号
                sbtdh = options.Tdh,
                //交货单号
                jh_no = options.JhNo
            };
            var funcResult = BgdGwNets.PostResult2Model<ListResult<T>>(url, param);
            // The same options object that supplied the filters also drives the local page cut in
            // Pager.GetPageData.
            funcResult = funcResult.Do(data =>
            {
                return Pager.GetPageData(data, options);
            });
            return funcResult;
        }
        #endregion
    }
}
