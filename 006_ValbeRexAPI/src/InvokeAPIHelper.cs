/*
 * Posts the requests of the account dialogs (009) to the vendor server through APIRequestObject:
 * Execute sends a numbered request (version, code and payload as form fields), InvokeApi a request
 * object as JSON in the form field "data". A request that gets no reply (the server cannot be
 * reached) comes back with Status false and Msg null, which the dialogs report as a network error.
 */
using System;
using Newtonsoft.Json;
using ValbeRex.Common;

namespace ValbeRex.API
{
    public static class InvokeAPIHelper
    {
        public static Result<T> Execute<T>(string url, string ver, string code, string data)
        {
            return Post<T>(url, "ver=" + Uri.EscapeDataString(ver) + "&code=" + Uri.EscapeDataString(code) + "&data=" + Uri.EscapeDataString(data));
        }

        public static Result<TRes> InvokeApi<TReq, TRes>(string url, TReq request)
        {
            return Post<TRes>(url, "data=" + Uri.EscapeDataString(JsonConvert.SerializeObject(request)));
        }

        static Result<T> Post<T>(string url, string postData)
        {
            try
            {
                return APIRequestObject.GetHtml<T>(url, postData);
            }
            catch (Exception ex)
            {
                ErrLog.AddLog(url + " " + ex.Message);
                return new Result<T> { Status = false, Msg = null };
            }
        }
    }
}
