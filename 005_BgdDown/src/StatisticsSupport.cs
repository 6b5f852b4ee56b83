/*
 * Rows and helpers of the statistics controls. CkeTbTJ shows per-month and per-quarter progress
 * rows (text month, percentage, quantity, the year's total in All); CkeHbTJ reads contract records
 * (audit date, count, amount) from the contract-statistics service at the server (settings
 * ServerIp, path /contract/stat) and rolls them up into DataEntity rows. ChartTj also carries a
 * name and item for DataOperate.GetCksTjData.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BgdDown
{
    public partial class ChartTj
    {
        /// <summary>
        /// Holds the data shapes and small static helpers that the statistics code relies on. Each
        /// ChartTj is nested in its own control's partial class, so the outer, CkeTbTJ and CkeHbTJ
        /// versions are distinct types with different fields. HTTP calls go through
        /// Utils.WebRequest, built from ConstantsInfo.BASE_ADDRESS plus a path from Constants.
        /// Replies are checked and parsed with Newtonsoft.Json. Messages are formatted by Merage
        /// and written through LogHelper into ErrLog.
        /// </summary>
        public string Name { get; set; }
        public int Item { get; set; }
    }

    public partial class CkeTbTJ
    {
        /// <summary>
        /// 一行统计：年、月份（文本）、完成数量及比例、全年目标
        /// </summary>
        public class ChartTj
        {
            public int Year { get; set; }
            public string Month { get; set; }
            /// <summary>
            /// 季度
            /// </summary>
            public int Season { get; set; }
            public decimal Qty { get; set; }
            public decimal All { get; set; }
            public string Percentage { get; set; }
            public string Process { get; set; }
            /// <summary>
            /// 查询条件 "键:值"
            /// </summary>
            public string iSearch { get; set; }
        }
    }

    public partial class CkeHbTJ
    {
        /// <summary>
        /// 一份合同：审核日期、数量、金额
        /// </summary>
        public class ChartTj
        {
            public DateTime AuditDate { get; set; }
            public decimal ContractCount { get; set; }
            public decimal ContractAmount { get; set; }
        }

        public class DataEntity
        {
            public int Year { get; set; }
            public int Month { get; set; }
            public int Quarter { get; set; }
            public decimal ContractCount { get; set; }
            public decimal ContractAmount { get; set; }
            public string TimeType { get; set; }
            public string Time { get; set; }
            public decimal TotalContractCount { get; set; }
            public decimal TotalContractAmount { get; set; }
        }
    }

    public class BgdMessageBox
    {
        public static void Warning(string message)
        {
            XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public class ConstantsInfo
    {
        /// <summary>
        /// Trailing slashes are removed because Constants.ContractStatAddress starts with '/', so
        /// joining the two gives a single slash.
        /// </summary>
        public static string BASE_ADDRESS { get { return Global.ServerIp.TrimEnd('/'); } }
    }

    public class Constants
    {
        /// <summary>
        /// 合同交易额统计
        /// </summary>
        public const string ContractStatAddress = "/contract/stat";
    }

    public class Utils
    {
        /// <summary>
        /// Sends a request with only the method set and returns the whole UTF-8 body. On any
        /// failure, including an HTTP error status, the exception's message is returned in the
        /// body's place, so the result is a string either way.
        /// </summary>
        public static string WebRequest(string url, string method)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(url);
                req.Method = method;
                using (StreamReader sr = new StreamReader(req.GetResponse().GetResponseStream(), Encoding.UTF8))
                    return sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public static string BuildMessage(string message)
        {
            return message + Environment.NewLine;
        }

        public static string BuildJsonString(object o)
        {
            return JsonConvert.SerializeObject(o);
        }
    }

    public class JsonData
    {
        public static bool ValidJsonStr(string s)
        {
            // Any parse error, including null or empty input, gives false instead of throwing.
            try { JToken.Parse(s); return true; }
            catch (Exception) { return false; }
        }

        public static string UnicodeToString(string s)
        {
            return Regex.Unescape(s ?? "");
        }
    }

    public class Merage
    {
        /// <summary>
        /// OperateMess("E1", "fail") gives [E1]fail; OperateLog puts the name directly in front of
        /// that, with no separator.
        /// </summary>
        public static string OperateMess(string code, string message)
        {
            return "[" + code + "]" + message;
        }

        public static string OperateLog(string name, string code, string message)
        {
            return name + "[" + code + "]" + message;
        }
    }

    public enum LogFile { WebRequest, Error }

    public class LogHelper
    {
        public static void WriteLine(LogFile file, string message)
        {
            // The enum member's name prefixes the text, so LogFile.WebRequest with "timeout" is
            // logged as WebRequest:timeout.
            ErrLog.AddLog(file + ":" + message);
        }
    }

    public class RetInfo
    {
        public string Success { get; set; }
        public string EntityName { get; set; }
        public string ErrCode { get; set; }
        public string ErrMsg { get; set; }
    }

    public class DataResInfo : RetInfo
    {
        /// <summary>
        /// JsonData is typed object, so after FromJson&lt;DataResInfo&gt; it holds whatever
        /// Newtonsoft built for it, a JToken for object or array values, which must be converted
        /// again.
        /// </summary>
        public object JsonData { get; set; }
    }

    public class JSONHelper
    {
        public static T FromJson<T>(string json)
        {
            // Malformed JSON makes Newtonsoft throw here; ValidJsonStr can be called first to
            // avoid that.
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
