using Newtonsoft.Json;

namespace CalsaLia
{
    /// <summary>
    /// Calls of the e-port card (SPC) through the card service's websocket that CardClient holds.
    /// </summary>
    public class SpcClient
    {
        private static int _id = 0;

        /// <summary>
        /// 读取卡内证书编号；data 为证书编号，status 为 "0" 时成功
        /// </summary>
        public WsResult cusSpcGetCertNo()
        {
            return new CardClient().SendMessage(JsonConvert.SerializeObject(new { _method = "cus-sec_SpcGetCertNo", _id = System.Threading.Interlocked.Increment(ref _id), args = new { } }));
        }
    }

    /// <summary>
    /// Where the card service's client control package is downloaded from (setting
    /// ClientControlZipUrl).
    /// </summary>
    public static class FileLoadClient
    {
        public static string GetClientControlZipUrl()
        {
            return ValbeRex.Common.ConfigHelper.GetValue("ClientControlZipUrl") ?? "http://127.0.0.1:8010/YW56.zip";
        }
    }
}
