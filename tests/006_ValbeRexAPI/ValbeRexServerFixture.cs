using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.ValbeRexAPI
{
    /// <summary>
    /// Starts stubs/ValbeRexServer on the port of tests/App.config (ValbeRexAPIServer) with a fresh copy
    /// of its data.json, and reads back from that file the codes it issued and the accounts it changed.
    /// </summary>
    public class ValbeRexServerFixture : IDisposable
    {
        public const int Port = 18490;
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly string data = Path.GetTempFileName();
        readonly Process server;

        public ValbeRexServerFixture()
        {
            File.Copy(Path.Combine(Root, "stubs/ValbeRexServer/data.json"), data, true);
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "stubs/ValbeRexServer/bin/Debug/net48/ValbeRexServer.exe") + "\" " + Port + " \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Listening(); i++)
                Thread.Sleep(100);
        }

        public static bool Listening()
        {
            return StandIn.Listens(Port);
        }

        /// <summary>The account as the stand-in holds it now.</summary>
        public JObject Account(string code)
        {
            return (JObject)JObject.Parse(File.ReadAllText(data))["accounts"][code];
        }

        /// <summary>The last code of a kind ("email", "sms", "reset") the stand-in sent for an account.</summary>
        public string Code(string account, string kind)
        {
            return (string)Account(account)["codes"][kind]["code"];
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            File.Delete(data);
        }
    }

    [CollectionDefinition("ValbeRexServer")]
    public class ValbeRexServerCollection : ICollectionFixture<ValbeRexServerFixture> { }
}
