using CalsaLia.SqlBuilder;
using DapperExtensions;
using CalsaLia.Daltatra.Model;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// Base for the manage classes; subclasses read _webSite and _options directly.
    /// </summary>
    public partial class ManageBase
    {


        /// <summary>
        /// 服务过期事件
        /// </summary>
        public event WatchLoginOffHandler ServerExpireEvent;
    }
}
