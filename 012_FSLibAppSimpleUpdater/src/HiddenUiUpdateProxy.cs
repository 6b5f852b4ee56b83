/*
 * Runs an update check behind a progress dialog instead of the main update window. RunUpdate
 * builds the dialog so that closing it signals a wait event. A worker thread creates a
 * MultiServerUpdater for the provider's update information address and gives it to the dialog. It
 * then starts the information download on another thread and waits for the dialog to close.
 * Meanwhile the calling thread blocks in ShowDialog.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;

using FSLib.App.SimpleUpdater.Properties;
using FSLib.App.SimpleUpdater.Defination;
using System.Threading;
using FSLib.App.SimpleUpdater.Security;
using FSLib.App.SimpleUpdater.Util;


namespace FSLib.App.SimpleUpdater
{
    /// <summary>
    /// 隐藏主体界面的升级程序
    /// </summary>
    class HiddenUiUpdateProxy
    {
        #region The public update process interface.
        /// <summary>
        /// Run the update process.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RunUpdate()
        {
            //声明用于等待的工具
            ManualResetEvent waitLock = new ManualResetEvent(false);


            object waitHandler;
            waitHandler = new UpdateProxyProgress
            {
                //注册关闭事件
                OnClose = new EventHandler(delegate(object s, EventArgs e) { waitLock.Set(); })
            };

            new Thread(delegate()
            {

                // Only one server is supplied, so the updater's failover rotation always comes
                // back to this same address.
                HttpServerInfo serverInfo = new HttpServerInfo(new Uri(Provider.AppUpdateInformationUri));

                MultiServerUpdater updater;
                updater = new MultiServerUpdater(Provider.CurrentVersion, Provider.AppInstallPath, serverInfo);

                ((UpdateProxyProgress)waitHandler).Updator = updater;

                //指定升级交互模式
                updater.InteractiveMode = UpdateInteractiveMode.ByDownloadPublisher;

                updater.VersionCompleted += delegate(object s, EventArgs e) { };
                updater.AppCompleted += delegate(object s, EventArgs e) { };
                updater.AllCompleted += delegate(object s, AllCompletedEventArgs e) { };
                updater.ErrorOccurred += delegate(object s, ErrorOccurredEventArgs e) { };


                new Thread(delegate()
                {
                    // Runs the download on its own thread after a 500 ms pause, so the worker goes
                    // straight on to its wait.
                    Thread.Sleep(500);
                    updater.StartDownloadUpdateInfo();
                }).Start();

                // Returns when the dialog's close handler sets the event or after 180 seconds,
                // whichever comes first; the worker thread then ends.
                waitLock.WaitOne(180 * 1000);//Wait for 3 minutes to end.

            }).Start();

            // Blocks the calling thread until the dialog closes; any exception from showing it is
            // swallowed.
            try
            {
                ((UpdateProxyProgress)waitHandler).ShowDialog();
            }
            catch
            {
                
            }
        }
        #endregion
    }
}
