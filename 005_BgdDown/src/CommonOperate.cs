/*
 * Calls to the program's server at Global.ServerIp (stubs/BgdDownServer stands in for it): login,
 * company detail, the right check of a menu code, share sign-in, the device-inspection lookup, the
 * log of a code sync, and the upload of a declaration file with its import record and of an
 * operation error. Every call posts JSON and reads back {Status, Msg, Data} as a Result.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using BgdDownModel;
using Newtonsoft.Json;
using ValbeRex.API;

namespace BgdDown
{
    public class CommonOperate
    {
        public static Result<T> Post<T>(string path, object body)
        {
            try
            {
                using (WebClient wc = new WebClient() { Encoding = Encoding.UTF8 })
                {
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string json = wc.UploadString(Global.ServerIp.TrimEnd('/') + path, JsonConvert.SerializeObject(body));
                    return JsonConvert.DeserializeObject<Result<T>>(json);
                }
            }
            catch (Exception ex)
            {
                return new Result<T>() { Status = false, Msg = ex.Message };
            }
        }

        /// <summary>
        /// 登录：产品（企业）编码及登录标记
        /// </summary>
        public static Result<LoginResult> Login(string cpCode, string token)
        {
            return Post<LoginResult>("/login", new { cpcode = cpCode, token = token });
        }

        /// <summary>
        /// 获取客户（代理）信息
        /// </summary>
        public static Result<Agent> getCompanyDetail(string cpCode)
        {
            return Post<Agent>("/company", new { cpcode = cpCode, token = Global.Token });
        }

        /// <summary>
        /// 服务器校验当前用户的菜单权限
        /// </summary>
        public static Result<bool> CheckRight(string code)
        {
            return Post<bool>("/right", new { token = Global.Token, code = code });
        }

        /// <summary>
        /// 按主提单号取设备核准信息
        /// </summary>
        public static Result<DevInvoiceInfo[]> getServerDevHzxxByMasterBill(string masterBill)
        {
            return Post<DevInvoiceInfo[]>("/devhzxx", new { token = Global.Token, bill = masterBill });
        }

        public static Result<Int32> saveCmCodeLog(DateTime time, double milliseconds, int count)
        {
            return Post<Int32>("/cmcodelog", new { token = Global.Token, time = time, ms = milliseconds, count = count });
        }

        /// <summary>
        /// 上传源文件及导入记录
        /// </summary>
        public static Result<bool> saveFileAndImportRecordAndEntityList(string fileName, ImportBoList record, object entityList)
        {
            return Post<bool>("/upload", new { token = Global.Token, file = Convert.ToBase64String(File.ReadAllBytes(fileName)), record = record, entities = entityList });
        }

        /// <summary>
        /// 记录操作异常
        /// </summary>
        public static Result<bool> addOperateError(string uuid, string sysType, string billNo, string ext, string errCode, string message)
        {
            return Post<bool>("/operror", new { token = Global.Token, uuid = uuid, sys = sysType, bill = billNo, ext = ext, code = errCode, msg = message });
        }
    }

    /// <summary>
    /// 报关共享登录
    /// </summary>
    public class RemoteCallCenterService
    {
        public static ShareResult<T> GetShareInfo<T>(string taxNo, long cmNo)
        {
            Result<T> r = CommonOperate.Post<T>("/share", new { token = Global.Token, taxno = taxNo, cmno = cmNo });
            return new ShareResult<T>() { Code = r.Status ? "success" : "fail", Message = r.Msg, Data = r.Data };
        }
    }

    public class ShareResult<T>
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }

    public class ShareInfoRM
    {
        public string UserId { get; set; }
        public string UserToken { get; set; }
        public string LocalCmNo { get; set; }
    }
}
