namespace CalsaLia
{
    /// <summary>
    /// Process-wide state shared by the helpers: the closing flag that stops retries, and the
    /// counter that keeps request time stamps apart.
    /// </summary>
    public static class StatusManager
    {
        public static bool IsAppClosing = false;
        public static long CurrHzqdRequestKeepNumber = 0;
    }
}

namespace EMS_WebServer_New
{
    /// <summary>
    /// Request time stamps of the portal pages: milliseconds since 1970 and a three-digit tail,
    /// e.g. 1545208000123_456.
    /// </summary>
    public static class TimeStamp
    {
        public static string getrdtime16(long ticks)
        {
            long ms = (ticks - new System.DateTime(1970, 1, 1).Ticks) / 10000;
            return string.Format("{0}_{1:000}", ms, ticks % 1000);
        }
    }
}
