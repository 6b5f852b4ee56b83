using CalsaLia.LogUtil;
using CalsaLia.Daltatra.Model;
using CalsaLia.SqlBuilder;
using Newtonsoft.Json;
using System.Windows.Forms;
using CalsaLia.Daltatra.Entity;
using DapperExtensions;

namespace CalsaLia.Daltatra
{
    public partial class DaltatraHelper
    {



        /// <summary>
        /// 监测登录信息是否被挤下来
        /// </summary>
        public event WatchLoginOffHandler OnWatchLoginOffEvent;

        /// <summary>
        /// 身份证验证
        /// </summary>
        public event ICardCheckHandler ICardCheckEvent;
    }
}
