/*
 * The small fluent HTTP calls EmlHelper makes on WebSite.UriOAuth2: AppendPath / AppendQuery build
 * the address, POST sends a JSON body and parses the JSON reply, GetFileExtends downloads to a
 * file that SaveFile then writes out (unzipping when the download is a zip).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;

namespace CalsaLia
{
    /// <summary>
    /// Result of POST: the reply's status and, only on 200, the JSON body parsed as T; on any other
    /// status Data keeps default(T).
    /// </summary>
    public class HttpResult<T>
    {
        public HttpStatusCode Status { get; set; }
        public T Data { get; set; }
    }

    /// <summary>
    /// Result of GetFileExtends: FilePath is the requested target path even when nothing was
    /// written there, so SaveFile checks Status before using it.
    /// </summary>
    public class HttpFileResult
    {
        public HttpStatusCode Status { get; set; }
        public string FilePath { get; set; }

        /// <summary>
        /// Writes the downloaded file to the path; a zip gives its first file. False when the
        /// download failed.
        /// </summary>
        public bool SaveFile(string path)
        {
            if (Status != HttpStatusCode.OK || !File.Exists(FilePath)) return false;
            // The first two bytes decide the route: a zip archive starts with 'PK'. A file shorter
            // than two bytes leaves zeros here and is copied as it is.
            byte[] head = new byte[2];
            using (var fs = File.OpenRead(FilePath)) fs.Read(head, 0, 2);
            if (head[0] == 'P' && head[1] == 'K')
            using (var zip = new ZipInputStream(File.OpenRead(FilePath)))
            {
                ZipEntry entry;
                while ((entry = zip.GetNextEntry()) != null)
                {
                    // Directory entries are skipped. The first file entry is written to path and
                    // ends the method, so any later entries are ignored. A zip with no file entry
                    // falls through to the plain copy below.
                    if (!entry.IsFile) continue;
                    using (var fs = File.Create(path)) zip.CopyTo(fs);
                    return true;
                }
            }
            File.Copy(FilePath, path, true);
            return true;
        }
    }

    public static class HttpExtends
    {
        public static Uri AppendPath(this Uri uri, string path)
        {
            var b = new UriBuilder(uri);
            // Exactly one slash joins the parts, e.g. base path /api/ plus /list gives /api/list.
            b.Path = b.Path.TrimEnd('/') + "/" + path.TrimStart('/');
            return b.Uri;
        }

        public static Uri AppendQuery(this Uri uri, string name, string value)
        {
            var b = new UriBuilder(uri);
            string q = name + "=" + value;
            // UriBuilder.Query keeps its leading '?', so it is trimmed before appending to keep
            // the '?' from doubling. Name and value are joined as they are, e.g. ?a=1 plus b and 2
            // gives ?a=1&b=2.
            b.Query = string.IsNullOrEmpty(b.Query) ? q : b.Query.TrimStart('?') + "&" + q;
            return b.Uri;
        }

        public static HttpResult<T> POST<T>(this Uri uri, object body, IDictionary<string, string> headers = null)
        {
            var request = CreateRequest(uri, "POST", headers);
            // The body is always serialized to JSON and sent as UTF-8; the Content-Type comes only
            // from headers.
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            using (var s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            using (var response = HttpHelper.GetResponse(request))
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var result = new HttpResult<T>() { Status = response.StatusCode };
                if (response.StatusCode == HttpStatusCode.OK) result.Data = JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                return result;
            }
        }

        public static HttpFileResult GetFileExtends(this Uri uri, string path, Action<long> progress, IDictionary<string, string> headers = null)
        {
            var request = CreateRequest(uri, "GET", headers);
            // The target folder is created before the request, so it exists even when the download
            // fails.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var response = HttpHelper.GetResponse(request))
            {
                if (response.StatusCode == HttpStatusCode.OK)
                    using (var fs = File.Create(path)) response.GetResponseStream().CopyTo(fs);
                // The file is created only on 200, but progress is reported on every status with
                // the reply's Content-Length, which is -1 when the server sends none.
                if (progress != null) progress(response.ContentLength);
                return new HttpFileResult() { Status = response.StatusCode, FilePath = path };
            }
        }

        private static HttpWebRequest CreateRequest(Uri uri, string method, IDictionary<string, string> headers)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // A null header map counts as empty. Accept and Content-Type must go through their
            // properties because HttpWebRequest rejects them in Headers. Accept-Encoding is
            // dropped since AutomaticDecompression sets it.
            foreach (var h in headers ?? new Dictionary<string, string>())
            {
                if (h.Key == "Accept") request.Accept = h.Value;
                else if (h.Key == "Content-Type") request.ContentType = h.Value;
                else if (h.Key != "Accept-Encoding") request.Headers[h.Key] = h.Value;
            }
            return request;
        }
    }
}
