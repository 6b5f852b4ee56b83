using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MainProduct;
using MainProduct.Business;
using MainProduct.Evritro;
using MainProduct.Model;
using Tests.ValbeRexAPI;
using ValbeRex.Common;
using Xunit;
using static Tests.Reflect;

namespace Tests.Evritro
{
    /// <summary>
    /// 008 against its two stand-ins on the ports of tests/App.config: the platform API (stubs/ValbeRexServer,
    /// started as 006's tests do) answering for its company T008, the customs client from stubs/CustomsEmsServer/data.json.
    /// A fresh site database T008 is filled by the download window once for the collection.
    /// </summary>
    public class EvritroFixture : IDisposable
    {
        public const string Site = "T008";
        readonly List<Process> servers = new List<Process>();
        readonly ValbeRexServerFixture platform;

        public EvritroFixture()
        {
            platform = new ValbeRexServerFixture();
            servers.Add(StandIn.Start("stubs/CustomsEmsServer/server.py", 18481));
            UseSite(Site, true);
            Download(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
        }

        /// <summary>Points DataOperate at the site's database, a new empty one when fresh.</summary>
        public static void UseSite(string site, bool fresh)
        {
            string db = Path.Combine(Application.StartupPath, site + Global.EvritroFileName);
            if (fresh && File.Exists(db)) File.Delete(db);
            DataOperate.Init(site);
        }

        public static long Count(string sql)
        {
            return Convert.ToInt64(DataOperate.instance.GetDataTable("select count(*) from " + sql).Rows[0][0]);
        }

        /// <summary>
        /// Runs the download window as the list window's 下载 does and waits until it reports the end
        /// and its background writes have settled.
        /// </summary>
        public static void Download(DateTime begin, DateTime end)
        {
            var frm = new frmZcEmsDown(EvritroZcDownType.下载, BLLFactory<MainProduct.Business.Evritro>.Instance.GetEmsQueryDetailOptions(), begin, end);
            frm.Show();
            for (int i = 0; i < 300 && !Field<bool>(frm, "_cancel"); i++) { Application.DoEvents(); Thread.Sleep(50); }
            long last = -1;
            for (int i = 0; i < 50; i++)
            {
                Application.DoEvents();
                Thread.Sleep(200);
                long now = Count("tconemsdown") * 1000 + Count("tconemsmxjk") * 10 + Count("tconemsmxcm");
                if (now == last) break;
                last = now;
            }
            frm.Close();
        }

        /// <summary>Runs action while a timer hands the first modal form of type F to onShown (which closes it).</summary>
        public static void WhileModal<F>(Action action, Action<F> onShown) where F : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is F && f.Visible) { timer.Stop(); onShown((F)f); f.Close(); return; }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        public void Dispose()
        {
            foreach (Process p in servers) { p.Kill(); p.WaitForExit(); }
            platform.Dispose();
        }
    }

    [CollectionDefinition("Evritro")]
    public class EvritroCollection : ICollectionFixture<EvritroFixture> { }
}
