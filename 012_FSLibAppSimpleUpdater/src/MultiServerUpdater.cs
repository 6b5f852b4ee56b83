/*
 * Switches between update servers so that each error makes the next server the source for update
 * information and packages. Both constructors queue the given servers in order, with a null array
 * leaving the queue empty, and then call InitServerInfo. InitServerInfo gives every server's
 * information address to the base Updater and selects the front server. On each error, OnError
 * calls PeekNextServer to advance the rotation. The queue works as a ring: every item taken is put
 * back at the end, so its count never changes and the rotation wraps around.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FSLib.App.SimpleUpdater.Defination;
using FSLib.App.SimpleUpdater.Security;

namespace FSLib.App.SimpleUpdater
{
    /// <summary>
    /// A multi-server updater.
    /// </summary>
    class MultiServerUpdater : Updater
    {
        /// <summary>
        /// get the queue of the Update-Servers.
        /// </summary>
        public Queue<UpdateServerInfo> Servers { get; private set; }

        /// <summary>
        /// The multi-server updater.
        /// </summary>
        /// <param name="servers"></param>
        public MultiServerUpdater(params UpdateServerInfo[] servers)
        {
            Servers = new Queue<UpdateServerInfo>();
            if(servers!=null)
            {
                foreach (UpdateServerInfo info in servers)
                {
                    Servers.Enqueue(info);
                }
            }
            InitServerInfo();
        }

        /// <summary>
        /// The all-in-one constructor.
        /// </summary>
        /// <param name="appVersion">Local-application version</param>
        /// <param name="appDirectory">Local-application directory</param>
        /// <param name="servers">Server info</param>
        public MultiServerUpdater(Version appVersion, String appDirectory, params UpdateServerInfo[] servers)
            : base(appVersion, appDirectory)
        {
            Servers = new Queue<UpdateServerInfo>();
            if (servers != null)
            {
                foreach (UpdateServerInfo info in servers)
                {
                    Servers.Enqueue(info);
                }
            }
            InitServerInfo();
        }


        #region private functions
        private void InitServerInfo()
        {
            // Built in queue order before the first rotation, so it lists every server exactly
            // once.
            base.ServerInformaitonUris = (from item in Servers select item.ServerInformationAddress.AbsoluteUri).ToArray();
            if (Servers.Count > 0)
            {
                // Example: queue A,B,C gives source A and leaves the queue as B,C,A.
                this.ServerFromLoadInformations = Servers.Peek();
                Servers.Enqueue(Servers.Dequeue());
                this.ServerFromLoadPackages = this.ServerFromLoadInformations;

                // MD5 checking uses the server when one exists; with no servers both sources are
                // null and checking falls back to the information.
                this.ServerFromCheckMd5 = MD5CheckSource.Server;
            }
            else
            {
                this.ServerFromLoadInformations = null;
                this.ServerFromLoadPackages = null;
                this.ServerFromCheckMd5 = MD5CheckSource.Information;
            }
        }

        /// <summary>
        /// 移动到下一个服务器。
        /// </summary>
        private void PeekNextServer()
        {
            // With an empty queue nothing changes; with one server the same server is selected
            // again.
            if (Servers.Count > 0)
            {
                // Continuing the example: queue B,C,A selects B and leaves C,A,B, so A comes back
                // after C.
                this.ServerFromLoadInformations = Servers.Dequeue();
                Servers.Enqueue(this.ServerFromLoadInformations);
                this.ServerFromLoadPackages = this.ServerFromLoadInformations;

            }
        }
        #endregion

        //错误处理。
        protected override void OnError()
        {
            PeekNextServer();
        }

    }
}
