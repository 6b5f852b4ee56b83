/*
 * Runs SingleWindowHelper's list download and detail lookup against a local listener that plays
 * the portal. Serve takes a free loopback port, decodes each url-encoded form body into a
 * dictionary for the reply function and keeps the raw path and body for assertions. Portal serves
 * 45 declarations in offset and limit slices plus a detail for each unified number, refusing C7.
 * The download test records every event the helper raises and vetoes N3, so the counts show what
 * was skipped, what failed and what reached the final list.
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
    /// <summary>Paging and reply parsing of the single-window declaration download (SingleWindowHelper).</summary>
    public class SingleWindowDownloadTests
    {
        /// <summary>A loopback listener answering each form post with reply(path, form); the forms seen are kept.</summary>
        private static HttpListener Serve(out string url, Func<string, Dictionary<string, string>, Tuple<int, string>> reply, List<string> seen)
        {
            // Binding port 0 and stopping again yields a port number that was free a moment ago
            // for the HttpListener to take.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    // Pairs split on & and =; a key without = gets "", and + becomes a space
                    // before unescaping, so "a=b+c&d" gives a as "b c" and d as "".
                    var form = body.Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p.Length > 1 ? p[1].Replace('+', ' ') : ""));
                    lock (seen) seen.Add(ctx.Request.Url.AbsolutePath + "?" + body);
                    var r = reply(ctx.Request.Url.AbsolutePath, form);
                    byte[] data = Encoding.UTF8.GetBytes(r.Item2);
                    ctx.Response.StatusCode = r.Item1;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>A list of 45 declarations N0..N44 (unified numbers C0..C44); the detail of C7 is refused.</summary>
        private static Tuple<int, string> Portal(string path, Dictionary<string, string> form)
        {
            if (path == "/decList/queryDecList")
            {
                int offset = int.Parse(form["offset"]), limit = int.Parse(form["limit"]);
                // The slice is clamped to the 45 rows: offset 40 with limit 20 gives 5 rows, C40
                // to C44, and an offset of 45 or more gives none.
                var rows = Enumerable.Range(offset, Math.Max(0, Math.Min(limit, 45 - offset))).Select(i => "{\"cusCiqNo\":\"C" + i + "\",\"entryId\":\"N" + i + "\"}");
                return Tuple.Create(200, "{\"total\":\"45\",\"rows\":[" + string.Join(",", rows) + "]}");
            }
            // Any path other than the list is taken as a detail request keyed by the cusCiqNo form
            // field.
            if (form["cusCiqNo"] == "C7")
                return Tuple.Create(200, "{\"response\":{\"success\":false,\"message\":\"无权查看\"}}");
            // entryId is N plus the digits after C, so C12 gives N12; only the second goods line
            // carries a totalPrice.
            return Tuple.Create(200, "{\"response\":{\"success\":true,\"preDecHeadVo\":{\"mainData\":{\"entryId\":\"N" + form["cusCiqNo"].Substring(1)
                + "\",\"tradeName\":\"宁波示例\",\"goodsList\":[{\"gnum\":\"1\",\"gname\":\"电钻\"},{\"gnum\":\"2\",\"gname\":\"角磨机\",\"totalPrice\":\"7600.00\"}]}}}}");
        }

        [Fact]
        public void ListIsPagedByOffsetUntilTheTotalAndEachDeclarationIsPassedOn()
        {
            var seen = new List<string>();
            string url;
            using (Serve(out url, Portal, seen))
            {
                var helper = new SingleWindowHelper(new WebSite { BaseUrl = url }, new LoginPar());
                var counts = new List<int>();
                var passed = new List<BgdDetailArgs>();
                var logs = new List<string>();
                List<BgdData> finished = null;
                helper.OnSearchList += (s, e) => counts.Add(e.BgdCount);
                // Returning false for N3 keeps its detail from being fetched.
                helper.OnBeforeDownLoad += (s, e) => e.bgdNo != "N3";
                helper.OnBgdDownLoad += (s, e) => passed.Add(e);
                helper.OnWriteLog += (s, e) => logs.Add(e.Message);
                helper.OnDownLoadFinish += (s, e) => finished = e.BgdDataList;

                var list = helper.DownLoadBgdList("E", "2025-07-01", "2025-07-31", "");

                // Three list requests: offsets 0, 20 and 40 cover the 45 rows in pages of 20.
                Assert.Equal(new[] { "offset=0&limit=20", "offset=20&limit=20", "offset=40&limit=20" },
                    seen.Where(q => q.StartsWith("/decList/")).Select(q => q.Substring(q.IndexOf("offset="))));
                Assert.Contains("cusIEFlag=E&updateTime_begin=2025-07-01&updateTime_end=2025-07-31&entryId=", seen[0]);
                Assert.Equal(new[] { 45 }, counts);
                // Of the 45 declarations, N3 is vetoed and never fetched and C7 is passed on with
                // no data and a logged failure, so 44 are passed on and 43 reach the returned
                // list, which is the same instance the finish event carries.
                Assert.DoesNotContain(seen, q => q.EndsWith("cusCiqNo=C3"));
                Assert.Equal(44, passed.Count);
                Assert.Null(passed.Single(p => p.CusCiqNo == "C7").BgdData);
                Assert.Contains("报关单C7详细信息获取失败:无权查看", logs);
                Assert.Equal(43, list.Count);
                Assert.Same(list, finished);
                Assert.Equal("N44", list.Last().entryId);
            }
        }

        [Fact]
        public void DetailReplyCarriesTheHeadAndItsGoodsLines()
        {
            var seen = new List<string>();
            string url;
            using (Serve(out url, Portal, seen))
            {
                var helper = new SingleWindowHelper(new WebSite { BaseUrl = url }, new LoginPar());
                BgdData bgd = helper.QueryBgdDetail("C12");
                Assert.Equal("N12", bgd.entryId);
                Assert.Equal("宁波示例", bgd.tradeName);
                Assert.Equal(new[] { "电钻", "角磨机" }, bgd.GoodsList.Select(g => g.gname));
                Assert.Equal("7600.00", bgd.GoodsList[1].totalPrice);
                // A refused detail comes back as null rather than as an exception.
                Assert.Null(helper.QueryBgdDetail("C7"));
            }
        }

        [Fact]
        public void AFailedListEndsTheDownloadWithNothingAndItsText()
        {
            var seen = new List<string>();
            string url;
            // Every request gets 401, so the first list request is the only one made.
            using (Serve(out url, (path, form) => Tuple.Create(401, "未登录"), seen))
            {
                var helper = new SingleWindowHelper(new WebSite { BaseUrl = url }, new LoginPar());
                var logs = new List<string>();
                int searched = 0;
                List<BgdData> finished = null;
                helper.OnWriteLog += (s, e) => logs.Add(e.Message);
                helper.OnSearchList += (s, e) => searched++;
                helper.OnDownLoadFinish += (s, e) => finished = e.BgdDataList;

                // Empty dates with an entry number as the fourth argument; the result and the
                // finish list are empty rather than null, and the log carries the status and the
                // reply text.
                Assert.Empty(helper.DownLoadBgdList("I", "", "", "310120250000000720"));
                Assert.Single(seen);
                Assert.Equal(0, searched);
                Assert.Empty(finished);
                Assert.Contains("报关单列表查询失败:401 未登录", logs);
            }
        }
    }
}
