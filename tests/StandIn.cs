using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>Starts a Python stand-in server of stubs/ for a test, once the server a test before it killed has let go of the port, and waits (up to 5 s) until it listens.</summary>
    public static class StandIn
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        /// <summary>Starts script (a path under the project root) on port; variable = value is set in its environment, and output, when given, receives the lines it prints.</summary>
        public static Process Start(string script, int port, string variable = null, string value = null, DataReceivedEventHandler output = null)
        {
            for (int i = 0; i < 50 && Listens(port); i++) Thread.Sleep(100);
            var info = new ProcessStartInfo("python3", "-u \"" + Path.Combine(Root, script) + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = output != null };
            if (variable != null) info.EnvironmentVariables[variable] = value;
            Process server = Process.Start(info);
            if (output != null)
            {
                server.OutputDataReceived += output;
                server.BeginOutputReadLine();
            }
            for (int i = 0; i < 50 && !Listens(port); i++) Thread.Sleep(100);
            return server;
        }

        /// <summary>Whether a server listens on port of this machine.</summary>
        public static bool Listens(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
