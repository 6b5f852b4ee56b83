/*
 * Checks two portal clients against throwaway HTTP listeners on the loopback address:
 * EmsInvtHelper's paged inventory query and SingleWindowHelper.GetBgdJg. Serve answers on a
 * background thread with the status and text the test's reply function picks, and records each
 * request as path, "?" and form body so tests can count and inspect calls. FreePort finds an
 * unused port, and Rows builds the page bodies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CalsaLia;
using Xunit;

namespace Tests.CalsaLia
{
    /// <summary>Paging and reply parsing of the portal clients the download screens use.</summary>
    public class PortalClientTests
    {
        /// <summary>A loopback listener that answers each request with reply(path, body).</summary>
        private static HttpListener Serve(int port, Func<string, string, Tuple<int, string>> reply, List<string> seen)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is stopped or disposed at the end of the
                    // test's using block; returning then ends the thread.
                    try { ctx = listener.GetContext(); } catch { return; }
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    // seen is written here on the listener thread and read on the test thread,
                    // hence the lock.
                    lock (seen) seen.Add(ctx.Request.Url.AbsolutePath + "?" + body);
                    var r = reply(ctx.Request.Url.AbsolutePath, body);
                    byte[] data = Encoding.UTF8.GetBytes(r.Item2);
                    // The status has to be set before any body bytes are written, since the
                    // headers go out with the first write.
                    ctx.Response.StatusCode = r.Item1;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static int FreePort()
        {
            // Port 0 makes the system choose a free port; the listener is stopped at once so
            // HttpListener can bind that number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string Rows(int count, int page)
        {
            // Rows alternate between C3 and B1 prefixes by index, followed by the page and index:
            // Rows(3, 2) gives C32_0, B12_1, C32_2.
            var rows = Enumerable.Range(0, count).Select(i => "{\"COPNO\":\"" + (i % 2 == 0 ? "C3" : "B1") + page + "_" + i + "\",\"COPNO_VERSION\":\"1\",\"PASS_NO\":\"P-2\"}");
            return "{\"list\":[" + string.Join(",", rows) + "]}";
        }

        [Fact]
        public void InventoryListIsPagedWhileAPageIsFullAndKeepsOnlyC3Manuals()
        {
            var seen = new List<string>();
            int port = FreePort();
            using (var server = Serve(port, (path, body) =>
            {
                // The page number comes from the page= field of the form body; Substring(5) drops
                // "page=", so "page=3" gives 3.
                int page = int.Parse(body.Split('&').First(p => p.StartsWith("page=")).Substring(5));
                // Pages 1 and 2 are full at 20 rows and page 3 has 7, so the query should stop
                // after three requests.
                return Tuple.Create(200, Rows(page == 1 ? 20 : page == 2 ? 20 : 7, page));
            }, seen))
            {
                var helper = new EmsInvtHelper();
                helper.InitEmlInvtHelper(new WebSite() { BaseUrl_BSHZQD = "http://127.0.0.1:" + port }, new LoginPar() { OutDataPath = Path.Combine(Path.GetTempPath(), "ems", "data.json") });
                var lists = new List<SearchEmsInvtListArgs>();
                QueryEmsInvtFinishArgs finish = null;
                helper.OnInvtSearchList += (s, e) => lists.Add(e);
                helper.OnInvtQueryFinish += (s, e) => finish = e;

                helper.QueryByDateRange("E", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));

                Assert.Equal(3, seen.Count);
                Assert.All(seen, r => Assert.StartsWith("/a/cghzy/ems_invt/ems_invt_query_list?deal_flag_status=01", r));
                // The last count, 24, is the C3 rows alone: the 10 even indexes of each full page
                // plus indexes 0, 2, 4 and 6 of the short one.
                Assert.Equal(new[] { 20, 7, 24 }, lists.Select(e => e.Count).ToArray());
                Assert.All(((EmsInvtSearchListEventArgs)lists.Last()).ItemList, i => Assert.StartsWith("C3", i.COPNO));
                Assert.Empty(((QueryEmsInvtFinishEventArgs)finish).SeqNoList);
            }
        }

        [Fact]
        public void InventoryListStopsWhenTheFirstPageFails()
        {
            var seen = new List<string>();
            int port = FreePort();
            // Every request gets status 500, so only one request is made and the finish event is
            // never raised.
            using (var server = Serve(port, (path, body) => Tuple.Create(500, "busy"), seen))
            {
                var helper = new EmsInvtHelper();
                helper.InitEmlInvtHelper(new WebSite() { BaseUrl_BSHZQD = "http://127.0.0.1:" + port }, new LoginPar());
                bool finished = false;
                helper.OnInvtQueryFinish += (s, e) => finished = true;

                helper.QueryByDateRange("E", DateTime.Today, DateTime.Today);

                Assert.Single(seen);
                Assert.False(finished);
            }
        }

        [Fact]
        public void ReceiptReplyIsParsedAndAFailedReplyCarriesItsText()
        {
            var seen = new List<string>();
            // SingleWindowUrl is unset in the tests' App.config, so the client uses its local default.
            using (var server = Serve(8020, (path, body) => body.Contains("BAD")
                ? Tuple.Create(500, "down")
                : Tuple.Create(200, "{\"code\":\"0\",\"desc\":\"ok\",\"data\":[{}]}"), seen))
            {
                var helper = new SingleWindowHelper();

                // A body containing BAD gets status 500 with the text down; any other gets a code
                // 0 reply with one data item.
                BgdRetResult ok = helper.GetBgdJg("I2024000001");
                BgdRetResult bad = helper.GetBgdJg("BAD");

                Assert.True(ok.success);
                Assert.Single(ok.Data);
                // The request is a form post whose body is cusCiqNo= and the number, and the
                // failed reply's message is the listener's raw text.
                Assert.Equal("/decRet/queryDecRet?cusCiqNo=I2024000001", seen[0]);
                Assert.False(bad.success);
                Assert.Equal("down", bad.message);
            }
        }
    }
}
