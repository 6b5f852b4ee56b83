using Newtonsoft.Json;

namespace Dravodor.Priretor.Model
{
    /// <summary>
    /// asone登入參數
    /// </summary>
    public class LoginPar
    {
        /// <summary>
        /// 營業組織代號
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 使用者帳號
        /// </summary>
        public string userCode { get; set; }
        /// <summary>
        /// 密碼
        /// </summary>
        public string pwd { get; set; }
        /// <summary>
        /// 是否進入TopMenu，預設為true
        /// 若為false則走匯入徵信報告URL
        /// </summary>
        public bool isEnterTopMenu { get; set; } = true;
        /// <summary>
        /// 徵信報告URL
        /// </summary>
        public string exportCreditReportAddQueryUrl { get; set; }
        /// <summary>
        /// 異動報告URL
        /// </summary>
        public string ReportAddQueryUrl { get; set; }
        /// <summary>
        /// 左邊Menu進入資訊
        /// </summary>
        public PrireTorData EnterLeftMenu { get; set; }
    }
}
