/*
 * Client of the server's services (TDShipping.svc, TDCommService.svc, CompanyService.svc …) at
 * Global.ServerIp: each call posts the function name and its arguments as JSON to
 * {ServerIp}/{service} and reads back {FLAG, MSG, DATA}.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServiceProvider
{
    public class ServiceResult
    {
        public bool FLAG { get; set; }
        public string MSG { get; set; }
        /// <summary>
        /// Filled only when DATA in the reply is a JSON array; otherwise null.
        /// </summary>
        public DataTable obj { get; set; }

        /// <summary>
        /// 结果及说明
        /// </summary>
        public KeyValuePair<bool, string> GetResultBoolAndMsg()
        {
            return new KeyValuePair<bool, string>(FLAG, MSG);
        }
    }

    public class BaseService
    {
        private readonly string svc;

        public BaseService(string svc)
        {
            this.svc = svc;
        }

        public ServiceResult SearchMethod(List<object> funcList)
        {
            return Call(funcList);
        }

        public ServiceResult SearchData(List<string> funcList)
        {
            // The strings are sent unchanged; the list becomes the JSON array body, such as
            // ["GetList","x"].
            return Call(new List<object>(funcList));
        }

        public ServiceResult WebCmd2DataTable(string cmd)
        {
            return Call(new List<object>() { cmd });
        }

        private ServiceResult Call(List<object> funcList)
        {
            try
            {
                using (WebClient wc = new WebClient() { Encoding = Encoding.UTF8 })
                {
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // TrimEnd('/') avoids a double slash: ServerIp 'srv/' with service
                    // 'TDShipping.svc' gives 'srv/TDShipping.svc'.
                    JObject reply = JObject.Parse(wc.UploadString(BgdDown.Global.ServerIp.TrimEnd('/') + "/" + svc, JsonConvert.SerializeObject(funcList)));
                    JToken data = reply["DATA"];
                    // A missing or null FLAG counts as failure, and MSG is null when it is absent.
                    return new ServiceResult()
                    {
                        FLAG = (bool?)reply["FLAG"] ?? false,
                        MSG = (string)reply["MSG"],
                        obj = data is JArray ? data.ToObject<DataTable>() : null
                    };
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether a null ServerIp, a network or HTTP error, unreadable JSON
                // or DATA that will not convert, comes back as FLAG false with the exception
                // message, so no exception leaves Call.
                return new ServiceResult() { FLAG = false, MSG = ex.Message };
            }
        }
    }
}
