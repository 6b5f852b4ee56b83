/*
 * Creates one manager object per business area for a logged-in session and routes their callbacks
 * into this class's own events. InitDaltatraHelper stores the site, login and option objects, then
 * EnterDaltatra builds every manager from the same WebSite and LoginPar. It subscribes to each
 * manager's log, login-check and login-off events, and to BgdManage's IC card check. Every
 * login-check and login-off callback from any manager ends up in Helper_OnWatchLoginOff and so in
 * one outer OnWatchLoginOff handler, and every log line goes through WriteLog. When wiring
 * finishes, the static _isEnterDaltatra flag is raised, and DataManage reads it to decide whether
 * cached reference data may be returned without asking the server.
 */
using System;
using System.Web;
using CalsaLia.Daltatra.Model;

namespace CalsaLia.Daltatra
{
    public partial class DaltatraHelper
    {
        #region Fields
        /// <summary>
        /// Static, so it is shared by every instance and read directly by DataManage. It stays
        /// false until EnterDaltatra has created and wired all managers, and nothing shown sets it back
        /// to false.
        /// </summary>
        internal static bool _isEnterDaltatra;
        /// <summary>
        /// Passed unchanged, together with _loginPar, to every manager constructor, so all managers
        /// work against the same site and login state.
        /// </summary>
        private WebSite _webSite;
        private LoginPar _loginPar;
        private CalsaLia.Daltatra.Model.DaltatraOptions _options;
        /// <summary>
        /// Each manager field stays null until InitDaltatraHelper runs, so the matching public getters
        /// below return null if they are read before initialisation.
        /// </summary>
        private BgdManage _bgdManage;
        private FpManage _fpManage;
        private HlManage _hlManage;
        private TssbManage _tssbManage;
        private PdManage _pdManage;
        private DataManage _dataManage;
        private DsbManage _dsbManage;
        private SbManage _sbManage;
        private SysinManage _sysinManage;
        private YsbManage _ysbManage;
        #endregion

        /// <summary>
        /// Returns the instance built in EnterDaltatra; a second InitDaltatraHelper call replaces it, so
        /// callers holding the old reference keep an object this class no longer forwards through
        /// its getters.
        /// </summary>
        public BgdManage BgdManage
        {
            get
            {
                return this._bgdManage;
            }
        }

        public FpManage FpManage
        {
            get
            {
                return this._fpManage;
            }
        }

        public HlManage HlManage
        {
            get
            {
                return this._hlManage;
            }
        }

        public TssbManage TssbManage
        {
            get
            {
                return this._tssbManage;
            }
        }

        public DataManage DataManage
        {
            get
            {
                return this._dataManage;
            }
        }

        public PdManage PdManage
        {
            get { return this._pdManage; }
        }

        public DsbManage DsbManage
        {
            get { return this._dsbManage; }
        }

        public SbManage SbManage
        {
            get { return this._sbManage; }
        }

        public SysinManage SysinManage
        {
            get { return this._sysinManage; }
        }

        public YsbManage YsbManage
        {
            get { return this._ysbManage; }
        }

        #region Events
        /// <summary>
        /// Receives each manager's message and flag unchanged; WriteLog drops the message when
        /// nothing is subscribed.
        /// </summary>
        internal event CalsaLia.Daltatra.WriteLogHandler OnWriteLog;
        /// <summary>
        /// Its return value is what every manager receives from both its login-check and its
        /// login-off callback; with no subscriber the managers get true.
        /// </summary>
        internal event WatchLoginOffHandler OnWatchLoginOff;
        /// <summary>
        /// Only BgdManage forwards IC card checks here; with no subscriber the check yields an
        /// empty string.
        /// </summary>
        public event ICardCheckHandler OnICardCheck;
        #endregion

        #region Method

        /// <summary>
        /// Must run before any manager property is used, since it is the only path that creates the
        /// managers; calling it again builds a completely new set.
        /// </summary>
        internal void InitDaltatraHelper(
            WebSite webSite, 
            LoginPar loginPar, 
            CalsaLia.Daltatra.Model.DaltatraOptions options)
        {
            this._webSite = webSite;
            this._loginPar = loginPar;
            this._options = options;

            // Runs synchronously, so every manager exists and is wired by the time InitDaltatraHelper
            // returns.
            this.EnterDaltatra();
        }

        #region 实例处理

        /// <summary>
        /// 进入系统
        /// </summary>
        private void EnterDaltatra()
        {
            // Logged before any manager exists, so it can reach only this class's OnWriteLog
            // subscriber.
            this.WriteLog(DaltatraInfo.STR_CTTCKTSINFO00001, 1);

            // 创建单窗口管理实例
            this._bgdManage = new CalsaLia.Daltatra.BgdManage(this._webSite, this._loginPar);
            // Routing through WriteLog instead of raising OnWriteLog directly keeps its null
            // check, so a manager can log even when nobody listens here.
            this._bgdManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };
            
            // OnCheckLogin and OnWatchLoginOff both map to the same handler, so the outer
            // OnWatchLoginOff subscriber can tell them apart only through sender and e.
            this._bgdManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // Only this manager gets an IC card callback; the other managers below are built
            // without one.
            this._bgdManage.OnICardCheck += delegate(object sender, System.EventArgs e)
            {
                return this._bgdManage_OnICardCheck(sender, e);
            };

            this._bgdManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建数据管理实例
            this._dataManage = new CalsaLia.Daltatra.DataManage(this._webSite, this._loginPar);
            // DataManage is wired like the others. Its reference-data methods also read the static
            // flag set at the end of this method.
            this._dataManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };
            
            this._dataManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._dataManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建代理管理实例
            this._dsbManage = new DsbManage(this._webSite, this._loginPar);
            this._dsbManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._dsbManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._dsbManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建附件处理实例
            this._fpManage = new CalsaLia.Daltatra.FpManage(this._webSite, this._loginPar);
            this._fpManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._fpManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._fpManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };
            
            // 创建核注实例
            this._hlManage = new CalsaLia.Daltatra.HlManage(this._webSite, this._loginPar);
            this._hlManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._hlManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._hlManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建其他申报实例
            this._ysbManage = new CalsaLia.Daltatra.YsbManage(this._webSite, this._loginPar);
            this._ysbManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._ysbManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._ysbManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建报单实例
            this._pdManage = new CalsaLia.Daltatra.PdManage(this._webSite, this._loginPar);
            this._pdManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._pdManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._pdManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建申办实例
            this._sbManage = new CalsaLia.Daltatra.SbManage(this._webSite, this._loginPar);
            this._sbManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._sbManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._sbManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建运输申报实例
            this._tssbManage = new CalsaLia.Daltatra.TssbManage(this._webSite, this._loginPar);
            this._tssbManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._tssbManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._tssbManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // 创建系统管理实例
            this._sysinManage = new SysinManage(this._webSite, this._loginPar);
            this._sysinManage.OnWriteLog += delegate(string _msg, int _flag)
            {
                this.WriteLog(_msg, _flag);
            };

            this._sysinManage.OnCheckLogin += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            this._sysinManage.OnWatchLoginOff += delegate(object sender, System.EventArgs e)
            {
                return this.Helper_OnWatchLoginOff(sender, e);
            };

            // Set only after every manager is wired. Until then, DataManage's cached-data methods
            // always query the server and also refresh the in-memory BgdBaseDataFile content.
            DaltatraHelper._isEnterDaltatra = true;
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="_msg"></param>
        /// <param name="_flag"></param>
        private void WriteLog(string _msg, int _flag)
        {
            // Without a subscriber, the message is discarded.
            if (this.OnWriteLog != null)
            {
                this.OnWriteLog(_msg, _flag);
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 监控退出系统
        /// </summary>
        private bool Helper_OnWatchLoginOff(object sender, EventArgs e)
        {
            // With several subscribers, a multicast delegate returns only the last handler's
            // result.
            if (this.OnWatchLoginOff != null)
            {
                return this.OnWatchLoginOff(sender, e);
            }
            // Default when nobody listens, so managers treat the check as passed.
            return true;
        }

        /// <summary>
        /// IC卡检测
        /// </summary>
        private string _bgdManage_OnICardCheck(object sender, EventArgs e)
        {
            // With several subscribers, only the last handler's string is returned.
            if (this.OnICardCheck != null)
            {
                return this.OnICardCheck(sender, e);
            }
            // Default when nobody listens.
            return string.Empty;
        }
        #endregion

        #endregion
    }
}
