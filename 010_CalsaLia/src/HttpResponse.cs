using System.IO;
using System.Net;

namespace CalsaLia
{
    /// <summary>
    /// Reply of a WebSite request: status code, body text, and the raw body for downloads.
    /// </summary>
    public class HttpResponse
    {
        public HttpStatusCode Code { get; set; }
        public string Html { get; set; }
        public Stream StreamData { get; set; }
    }
}
