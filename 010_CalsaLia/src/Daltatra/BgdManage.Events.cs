using CalsaLia.Daltatra.Entity;
using DapperExtensions;
using CalsaLia.LogUtil;
using Newtonsoft.Json.Linq;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// 报关单业务
    /// </summary>
    public partial class BgdManage : ManageBase
    {

        /// <summary>
        /// 身份证验证
        /// </summary>
        public event ICardCheckHandler ICardCheckEvent;
    }
}
