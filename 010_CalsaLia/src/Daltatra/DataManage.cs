/*
 * Loads reference code lists for the portal. Trade-policy and business-permission codes come from
 * a local cache file or else from the server; commodity catalogue lookups always query the server;
 * region codes are read only from local files. Every server call builds a URL from the enterprise
 * port code and login user in Client.LoginPar, fetches it with HttpClient.HttpGetJson, and turns
 * the JSON into a ListResult or CmCode through _resultHelper. The cache methods depend on
 * DaltatraHelper._isEnterDaltatra: before login they always fetch and also refresh the in-memory
 * BgdBaseDataFile content, and after login they return non-empty cached data unchanged. Failures
 * are reported through ifSuccess, code and msg on the returned result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Other;
using System.IO;
using CalsaLia.Daltatra.Utilities;

namespace CalsaLia.Daltatra
{
    public partial class DataManage : ManageBase
    {
        #region 主要公共方法

        #region 基础数据 - 常用代码
        /// <summary>
        /// 边贸政策
        /// </summary>
        public ListResult<BiCode> GetBiCodeData()
        {
            // Every return path either replaces this object or overwrites its fields in the catch
            // block, so these success defaults are never returned as they stand.
            ListResult<BiCode> result = new ListResult<BiCode>();
            result.ifSuccess = true;
            result.data = new List<BiCode>();
            result.code = CalsaLia.Daltatra.Constant.SubmitResultCode.ListSubmitSuccess;
            result.msg = CalsaLia.Daltatra.Constant.SubmitResultCode.ListSubmitOK;

            string queryUrl = string.Empty;

            string jsonResult = string.Empty;

            // One timestamp is shared by every record's YxValidDate and by the date file written
            // below. It is taken again when the cache is bypassed.
            DateTime yxValidDate = DateTime.Now;

            try
            {
                #region 本地文件获取数据

                result = CalsaLia.Daltatra.Utilities.BgdBaseDataFile.Check_QueryData<BiCode>
                    .GetLocalData(CalsaLia.Daltatra.Utilities.BgdBaseDataFile.baseData_Path_BiCode);

                // A failed local read is returned at once, and the server is not queried in that
                // case.
                if (!result.ifSuccess)
                {
                    return result;
                }

                // Cached data is used only after login and only when it is non-empty. Before login
                // the server is always asked, so each pre-login load refreshes the cache.
                if (result.data != null
                    && result.data.Count > 0
                    && CalsaLia.Daltatra.DaltatraHelper._isEnterDaltatra)
                {
                    return result;
                }
                else
                {
                    // Drops the cached result, so the error branches below fill in a fresh object
                    // rather than the cached list.
                    result = new ListResult<BiCode>();
                    queryUrl = string.Empty;
                    jsonResult = string.Empty;
                    yxValidDate = DateTime.Now;
                }

                #endregion

                // The query URL embeds UcQueryResultJson, so without it the method fails with the
                // not-initialised code before any network access.
                if (this.Client.UcQueryResultJson == null)
                {
                    result.ifSuccess = false;
                    result.data = null;
                    result.msg = CalsaLia.Daltatra.Utilities.ParameterException
                        .GetString_InitializeError<CalsaLia.Daltatra.DaltatraHelper>().Trim();
                    result.code =
                            CalsaLia.Daltatra.Utilities.ParameterException.ParEx_DefInitException_NoInit;

                    return result;
                }

                // The Base64 form of jsonUcString goes into the URL. The argument order must match
                // the placeholders in QUERY_URL_BICODE.
                queryUrl = string.Format(DaltatraInfo.QUERY_URL_BICODE, this.Client.LoginPar.baseInfo.userInfo.ent_eport_code,
                    this.Client.LoginPar.login_user,
                    base64f.Base64Encrypt(this.Client.UcQueryResultJson.jsonUcString));

                jsonResult = Utilities.HttpClient.HttpGetJson(queryUrl);

                result = _resultHelper.GetListResult<BiCode>(jsonResult);

                // A failed server result is returned unchanged, and nothing is written to disk.
                if (!result.ifSuccess)
                {
                    return result;
                }
                #region 文件保存
                // In revise mode every record gets the fixed DaltatraInfo.DataFile_ReviseValidDate
                // instead of the current time.
                result.data.ForEach(x => { x.YxValidDate = !this.Client.ReviseBaseDataFile ? yxValidDate : DaltatraInfo.DataFile_ReviseValidDate; });

                // Normal mode overwrites the cache file with the full server list, then writes the
                // date in yyyy-MM-dd form under baseFileName_BiCode.
                if (!this.Client.ReviseBaseDataFile)
                {
                    #region 非修订数据文件
                    CalsaLia.Daltatra.Utilities.LogHelper.CreateLogs(
                        Utilities.BgdBaseDataFile.baseData_Path_BiCode,
                        _resultHelper.GetJsonString(result));

                    CalsaLia.Daltatra.Utilities.LogHelper.CreateLogs(
                        Utilities.BgdBaseDataFile.baseFileName_BiCode,
                        yxValidDate.ToString("yyyy-MM-dd"),
                        false);

                    #region 首次写入文件【非登录情况下】
                    // Only before login is the in-memory content updated as well, so
                    // BgdBaseDataFile's content and valid date match the files just written; after
                    // login only the files change.
                    if (!CalsaLia.Daltatra.DaltatraHelper._isEnterDaltatra)
                    {
                        Utilities.BgdBaseDataFile.baseData_Content_BiCode =
                            _resultHelper.GetJsonString(result);

                        Utilities.BgdBaseDataFile.baseData_ValidDate_BiCode =
                            yxValidDate.ToString("yyyy-MM-dd");
                    }
                    #endregion

                    #endregion
                }
                else
                {
                    #region 修订数据文件
                    // Revise mode writes no file. It keeps only the cached records that also
                    // appear in the server list, using BiCode's own equality; for example, cached
                    // {A,B,C} and server {B,C,D} leave {B,C}. The order follows the cached list.
                    var _tempResult = _resultHelper.GetListResult<BiCode>(Utilities.BgdBaseDataFile.baseData_Content_BiCode);
                    _tempResult.data = _tempResult.data.Intersect(result.data).ToList();

                    Utilities.BgdBaseDataFile.baseData_Content_BiCode =
                        _resultHelper.GetJsonString(_tempResult);
                    #endregion
                }
                #endregion
            }
            catch (Exception error)
            {
                // Any exception raised in the steps above becomes a failed result with null data,
                // and nothing is rethrown.
                result.ifSuccess = false;
                result.data = null;
                result.msg = CalsaLia.Daltatra.Utilities.
                    ExceptionHelper.GetDefExceptionMessage(
                        error,
                        base.Client.WebSite);
                result.code = CalsaLia.Daltatra.Utilities.ParameterException.ParEx_DefException_Exception;
            }

            return result;
            
        }

        /// <summary>
        /// 业务权限
        /// </summary>
        public ListResult<YwCode> GetYwCodeData()
        {
            // Follows the same cache-then-server flow as GetBiCodeData, but adds a date filter to
            // the query and has no revise mode.
            ListResult<YwCode> result = new ListResult<YwCode>();
            result.ifSuccess = true;
            result.data = new List<YwCode>();
            result.code = CalsaLia.Daltatra.Constant.SubmitResultCode.ListSubmitSuccess;
            result.msg = CalsaLia.Daltatra.Constant.SubmitResultCode.ListSubmitOK;

            string queryUrl = string.Empty;

            string jsonResult = string.Empty;

            DateTime yxValidDate = DateTime.Now;

            try
            {
                #region 本地文件获取数据

                result = CalsaLia.Daltatra.Utilities.BgdBaseDataFile.Check_QueryData<YwCode>
                    .GetLocalData(CalsaLia.Daltatra.Utilities.BgdBaseDataFile.baseData_Path_YwCode);

                if (!result.ifSuccess)
                {
                    // A failed local read is returned at once, without a server query.
                    return result;
                }

                // As for BiCode, the cache is used only after login and only when it is non-empty.
                if (result.data != null && result.data.Count > 0
                    && CalsaLia.Daltatra.DaltatraHelper._isEnterDaltatra)
                {
                    return result;
                }
                else
                {
                    result = new ListResult<YwCode>();
                    queryUrl = string.Empty;
                    jsonResult = string.Empty;
                    yxValidDate = DateTime.Now;
                }

                #endregion

                // Without UcQueryResultJson, the URL cannot be built, so the method fails before
                // any network access.
                if (this.Client.UcQueryResultJson == null)
                {
                    result.ifSuccess = false;
                    result.data = null;
                    result.msg = CalsaLia.Daltatra.Utilities.ParameterException
                        .GetString_InitializeError<CalsaLia.Daltatra.DaltatraHelper>().Trim();
                    result.code =
                            CalsaLia.Daltatra.Utilities.ParameterException.ParEx_DefInitException_NoInit;

                    return result;
                }
                // The stored valid date of the cached YwCode list. The value "-1" is treated as no
                // date, so no extra query text is appended.
                string validDate_YwCode = CalsaLia.Daltatra.Utilities.BgdBaseDataFile.baseData_ValidDate_YwCode;

                string addDate = string.Empty;
                if (!validDate_YwCode.Equals("-1"))
                {
                    // When a date is known, STR_QUERY_YWCODEADD turns it into extra query text,
                    // passed as the last URL argument.
                    addDate = string.Format(DaltatraInfo.STR_QUERY_YWCODEADD, validDate_YwCode);
                }

                queryUrl = string.Format(DaltatraInfo.QUERY_URL_YWCODE,
                    this.Client.LoginPar.baseInfo.userInfo.ent_eport_code,
                    this.Client.LoginPar.login_user,
                    base64f.Base64Encrypt(this.Client.UcQueryResultJson.jsonUcString),
                    addDate);

                jsonResult = Utilities.HttpClient.HttpGetJson(queryUrl);

                result = _resultHelper.GetListResult<YwCode>(jsonResult);

                if (!result.ifSuccess)
                {
                    return result;
                }
                #region 文件保存
                // Unlike GetBiCodeData, ReviseBaseDataFile is not consulted here: records always
                // get the current time, and the cache and date files are always overwritten.
                result.data.ForEach(x => { x.YxValidDate = yxValidDate; });

                CalsaLia.Daltatra.Utilities.LogHelper.CreateLogs(
                    Utilities.BgdBaseDataFile.baseData_Path_YwCode,
                    _resultHelper.GetJsonString(result));

                CalsaLia.Daltatra.Utilities.LogHelper.CreateLogs(
                    Utilities.BgdBaseDataFile.baseFileName_YwCode,
                    yxValidDate.ToString("yyyy-MM-dd"),
                    false);

                #region 首次写入文件【非登录情况下】
                // As in GetBiCodeData, the in-memory content and valid date are refreshed only
                // before login.
                if (!CalsaLia.Daltatra.DaltatraHelper._isEnterDaltatra)
                {
                    Utilities.BgdBaseDataFile.baseData_Content_YwCode =
                        _resultHelper.GetJsonString(result);

                    Utilities.BgdBaseDataFile.baseData_ValidDate_YwCode =
                        yxValidDate.ToString("yyyy-MM-dd");
                }
                #endregion

                #endregion
            }
            catch (Exception error)
            {
                // Any exception becomes a failed result with null data and the default exception
                // code.
                result.ifSuccess = false;
                result.data = null;
                result.msg = CalsaLia.Daltatra.Utilities.
                    ExceptionHelper.GetDefExceptionMessage(
                        error,
                        base.Client.WebSite);
                result.code = CalsaLia.Daltatra.Utilities.ParameterException.ParEx_DefException_Exception;
            }

            return result;

        }

        /// <summary>
        /// 获取代码值-【按照代码ID】
        /// </summary>
        private List<ComboxData> GetComboxData(string codeId)
        {
            // Returns an empty list when codeId has no entry, when that entry is unsuccessful, or
            // when it holds no data. If several entries share a codeId, List.Find uses the first.
            // Each codeValue becomes the item's value and each codeName its text.
            List<ComboxData> list = new List<ComboxData>();
            
            ListResult<BicyCode> listResult = this.Client.UcDataCode.codeData.Find(x => x.codeId == codeId);

            if (listResult != null
                && listResult.ifSuccess
                && listResult.data.Count > 0)
            {
                listResult.data.ForEach(itemData =>
                    {
                        list.Add(
                            new ComboxData(
                                value: itemData.codeValue,
                                text: itemData.codeName));
                    });
            }
            return list;
        }

        /// <summary>
        /// 获取特殊申报状态
        /// </summary>
        public List<ComboxData> GetTssbStatus()
        {
            // A fixed list in display order, with values "0" to "4"; it makes no server call and
            // reads no cache.
            List<ComboxData> list = new List<ComboxData>();
            ComboxData data = new ComboxData();
            data.text = "默认";
            data.value = "0";
            list.Add(data);
            ComboxData data3 = new ComboxData();
            data3.text = "排除";
            data3.value = "1";
            list.Add(data3);
            ComboxData data2 = new ComboxData();
            data2.text = "只查看";
            data2.value = "2";
            list.Add(data2);
            ComboxData data4 = new ComboxData();
            data4.text = "已查看";
            data4.value = "3";
            list.Add(data4);
            ComboxData data5 = new ComboxData();
            data5.text = "已提交";
            data5.value = "4";
            list.Add(data5);
            return list;
        }

        /// <summary>
        ///  检疫证书
        /// </summary>
        public List<ComboxData> GetMtcjSbType()
        {
            // A fixed three-entry list with values "1" to "3"; it makes no server call.
            List<ComboxData> list = new List<ComboxData>();
            ComboxData data = new ComboxData();
            data.text = "总署";
            data.value = "1";
            list.Add(data);
            ComboxData data1 = new ComboxData();
            data1.text = "非总署";
            data1.value = "2";
            list.Add(data1);
            ComboxData data2 = new ComboxData();
            data2.text = "不区分";
            data2.value = "3";
            list.Add(data2);
            return list;
        }

        /// <summary>
        /// 功能：根据代码获取检查目录CM信息
        /// 参数：code【商品代码】,sbYm【申报月】
        /// </summary>
        public CmCode GetCmCode(string code, string sbYm)
        {
            // Replaced by whatever GetCmEntity produces. Any exception makes the method return
            // null, so callers must check for null.
            CmCode cmCode = new CmCode();
            try
            {
                // The declaration month and the commodity code follow the port code and user, in
                // that order.
                string queryUrl = string.Format(DaltatraInfo.QUERY_URL_CMCODE, this.Client.LoginPar.baseInfo.userInfo.ent_eport_code,
                    this.Client.LoginPar.login_user,
                    sbYm,
                    code);
                string jsonResult = Utilities.HttpClient.HttpGetJson(queryUrl);
                cmCode = _resultHelper.GetCmEntity(jsonResult);
            }
            catch (Exception exception)
            {
                cmCode = null;
            }
            return cmCode;
        }

        /// <summary>
        /// 功能：根据代码获取检查CM信息_特自用
        /// 参数：code【商品代码】
        /// </summary>
        public CmCode GetTzCmCode(string code)
        {
            // Unlike GetCmCode, a failure here returns a new empty CmCode instead of null, so
            // callers always get an object.
            try
            {
                string queryUrl = string.Format(DaltatraInfo.QUERY_URL_TZCMCODE,
                    this.Client.LoginPar.baseInfo.userInfo.ent_eport_code,
                    this.Client.LoginPar.login_user,
                    code);
                string jsonResult = Utilities.HttpClient.HttpGetJson(queryUrl);

                return (_resultHelper.GetCmEntity(jsonResult));
            }
            catch (Exception exception)
            {
            }
            return new CmCode();
        }

        /// <summary>
        /// 获取地区代码表
        /// </summary>
        public List<DqCode> GetDqCodeData()
        {
            // Region codes are read only from local files D1.txt, D2.txt and D3.txt, appended in
            // that order. They sit in the folder whose path is stored Base64-encoded in
            // baseData_Path_DqCode.
            string[] strArray =
            {
                "D1",
                "D2",
                "D3"
            };
            List<DqCode> list = new List<DqCode>();
            foreach (string str in strArray)
            {
                try
                {
                    string folderPath = base64f.Base64ToString(Utilities.BgdBaseDataFile.baseData_Path_DqCode);
                    folderPath = folderPath + @"\" + str + @".txt";
                    // A missing file is skipped. A read or parse error in one file is swallowed
                    // and the loop moves to the next, so the result may hold any subset of the
                    // three lists, or nothing.
                    if (File.Exists(folderPath))
                    {
                        string jsonResult = this.ReadStrFromFile(folderPath);
                        ListResult<DqCode> resultListAndMsg = _resultHelper.GetListResult<DqCode>(jsonResult);
                        if (resultListAndMsg != null)
                        {
                            // Only successful, non-empty results are appended.
                            if (resultListAndMsg.ifSuccess && (resultListAndMsg.data.Count != 0))
                            {
                                list.AddRange(resultListAndMsg.data);
                            }
                            continue;
                        }
                    }
                }
                catch (Exception exception)
                {
                }
            }
            return list;
        }

        /// <summary>
        /// 商品功能项查询
        /// </summary>
        public ListResult<CmCode> GetCmCodeList(QueryCmCodeListOptions queryCmCodeListOptions)
        {
            // CheckReturnResult supplies the starting result; if it already reports failure, it is
            // returned as is and no query is made.
            ListResult<CmCode> result = this.CheckReturnResult<CmCode>();
            if (result.ifSuccess)
            {
                // A null options object fails with code "error:9999" and the StrSbRequestIsNull
                // message.
                if (queryCmCodeListOptions == null)
                {
                    result.ifSuccess = false;
                    result.data = null;
                    result.msg = DaltatraInfo.StrSbRequestIsNull;
                    result.code = "error:9999";
                    return result;
                }
                else
                {
                    try
                    {
                        // Only content and cm06 are URL-encoded; the other option fields are
                        // inserted into the URL as they are.
                        string sbUrl = string.Format(DaltatraInfo.QUERY_URL_CMLIST,
                            this.Client.LoginPar.baseInfo.userInfo.ent_eport_code,
                            this.Client.LoginPar.login_user,
                            queryCmCodeListOptions.sbym,
                            queryCmCodeListOptions.cqcode,
                            queryCmCodeListOptions.gdsno,
                            System.Web.HttpUtility.UrlEncode(queryCmCodeListOptions.content),
                            queryCmCodeListOptions.cm02,
                            System.Web.HttpUtility.UrlEncode(queryCmCodeListOptions.cm06));
                        string jsonResult = Utilities.HttpClient.HttpGetJson(sbUrl);
                        result = _resultHelper.GetListResult<CmCode>(jsonResult);

                        if (result.ifSuccess)
                        {
                            // An empty first answer triggers one more query against
                            // QUERY_URL_CMLIST01 with the same arguments. Its result replaces the
                            // empty one whether or not it succeeds.
                            if (result.data.Count == 0)
                            {
                                string queryUrl = string.Format(DaltatraInfo.QUERY_URL_CMLIST01,
                                    this.Client.LoginPar.baseInfo.userInfo.ent_eport_code,
                                    this.Client.LoginPar.login_user,
                                    queryCmCodeListOptions.sbym,
                                    queryCmCodeListOptions.cqcode,
                                    queryCmCodeListOptions.gdsno,
                                    System.Web.HttpUtility.UrlEncode(queryCmCodeListOptions.content),
                                    queryCmCodeListOptions.cm02,
                                    System.Web.HttpUtility.UrlEncode(queryCmCodeListOptions.cm06));
                                jsonResult = Utilities.HttpClient.HttpGetJson(queryUrl);
                                // A null response keeps the empty successful result from the first
                                // query.
                                if (jsonResult != null)
                                {
                                    result = _resultHelper.GetListResult<CmCode>(jsonResult);
                                }
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // Any exception, from either query, becomes a failed result with null
                        // data.
                        result.ifSuccess = false;
                        result.data = null;
                        result.msg = CalsaLia.Daltatra.Utilities.
                            ExceptionHelper.GetDefExceptionMessage(error, base.Client.WebSite);
                        result.code = CalsaLia.Daltatra.Utilities.ParameterException.ParEx_DefException_Exception;
                    }
                }
            }
            return result;
        }
        #endregion

        #endregion
    }
}
