using CalsaLia.LogUtil;
using CalsaLia.Daltatra.Model;
using CalsaLia.SqlBuilder;
using Newtonsoft.Json;
using System.Windows.Forms;
using CalsaLia.Daltatra.Entity;
using DapperExtensions;

namespace CalsaLia.Daltatra
{
    public class DaltatraHelper
    {
        /// <summary>
        /// Static, so this flag is shared across all DaltatraHelper instances.
        /// </summary>
        static bool _isEnterDaltatra;
        WebSite _webSite;
        LoginPar _loginPar;
        DaltatraOptions _options;

        /// <summary>
        /// 报关单管理
        /// </summary>
        BgdManage _bgdManage;
        /// <summary>
        /// 舱单管理
        /// </summary>
        FpManage _fpManage;
        /// <summary>
        /// 核扣管理
        /// </summary>
        HlManage _hlManage;
        /// <summary>
        /// 统申申报
        /// </summary>
        TssbManage _tssbManage;
        /// <summary>
        /// 配单管理
        /// </summary>
        PdManage _pdManage;
        /// <summary>
        /// 基础数据
        /// </summary>
        DataManage _dataManage;
        /// <summary>
        /// 单证申报
        /// </summary>
        DsbManage _dsbManage;
        /// <summary>
        /// 申报管理
        /// </summary>
        SbManage _sbManage;
        /// <summary>
        /// 核审业务
        /// </summary>
        SysinManage _sysinManage;
        /// <summary>
        /// 疑似
        /// </summary>
        YsbManage _ysbManage;

        /// <summary>
        /// 写日志文件
        /// </summary>
        public event WriteLogHandler OnWriteLog;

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
