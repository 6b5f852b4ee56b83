using CalsaLia.LogUtil;
using CalsaLia.SqlBuilder;
using CalsaLia.Daltatra.Entity;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// 打印类
    /// </summary>
    public class PrintManage : ManageBase
    {
        string urlPrefix;

        /// <summary>
        /// 打印页
        /// </summary>
        int pageSize;
    }
}
